/*
 * PIS/COFINS calculation basis: Nenhum (1), Valor (2) or Quantidade (3).
 */
namespace Gestor.Enums
{
    public enum TipoCalculoPISCOFINSEnum
    {
        Nenhum = 1,
        Valor = 2,
        Quantidade = 3
    }
}
