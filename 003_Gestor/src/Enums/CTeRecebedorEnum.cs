/*
 * Two members: ComRecebedor is 0 and the default, and SemRecebedor is 1.
 */
namespace Gestor.Enums
{
    public enum CTeRecebedorEnum
    {
        ComRecebedor,
        SemRecebedor
    }
}
