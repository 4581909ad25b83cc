/*
 * Seven members numbered 0 to 6; rodoviarioTracao is the default and outros is 6.
 */
namespace Gestor.Enums
{
    public enum CTeTipoUnidadeTransporteEnum
    {
        rodoviarioTracao,
        rodoviarioReboque,
        navio,
        balsa,
        aeronave,
        vagao,
        outros
    }
}
