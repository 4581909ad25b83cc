/*
 * Stock control kinds: Normal (1), Lote (2) or Grade (3).
 */
namespace Gestor.Enums
{
    public enum TipoEstoqueEnum
    {
        Normal = 1,
        Lote = 2,
        Grade = 3
    }
}
