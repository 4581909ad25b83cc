/*
 * Fiscal series models numbered 1 to 13; Modelo55 stores 10 and Modelo65 stores 11.
 */
namespace Gestor.Enums
{
    public enum ModeloSerieFiscalEnum
    {
        NFe = 1,
        NFCe = 2,
        NFSe = 3,
        CTe = 4,
        CTeOS = 5,
        MDFe = 6,
        ICMS = 7,
        IPI = 8,
        ISSQN = 9,
        Modelo55 = 10,
        Modelo65 = 11,
        SAT = 12,
        Transporte_de_Cargas = 13
    }
}
