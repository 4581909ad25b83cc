/*
 * TipoProtestoEnum numbers three members 1 to 3, and Nenhum is 3, not zero.
 */
namespace Gestor.Enums
{
    public enum TipoProtestoEnum
    {
        DiasUteis = 1,
        DiasCorrido = 2,
        Nenhum = 3
    }
}
