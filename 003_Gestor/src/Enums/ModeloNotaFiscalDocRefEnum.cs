/*
 * Referenced document models numbered 1 to 10; mod01 stores 9, not 1.
 */
namespace Gestor.Enums
{
    public enum ModeloNotaFiscalDocRefEnum
    {
        Nenhum = 1,
        NF = 2,
        Produtor = 3,
        NFe = 4,
        NFCe = 5,
        CTe = 6,
        CF = 7,
        SemModelo = 8,
        mod01 = 9,
        mod02 = 10
    }
}
