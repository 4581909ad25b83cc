/*
 * Report scope values Global, Local and Geral, numbered 1 to 3.
 */
namespace Gestor.Enums
{
    public enum EscopoRelatorioEnum
    {
        Global = 1,
        Local = 2,
        Geral = 3
    }
}
