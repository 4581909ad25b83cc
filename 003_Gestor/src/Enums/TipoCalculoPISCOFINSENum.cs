/*
 * Eight members numbered 0 to 7 by position; Percentual is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoCalculoPISCOFINSENum
    {
        Percentual,
        Valor,
        AliquotaZero,
        Isento,
        ALIQUOTA_BASICA,
        Automatico,
        NAO_TRIBUTADO,
        PREDUZIDO                
    }
}
