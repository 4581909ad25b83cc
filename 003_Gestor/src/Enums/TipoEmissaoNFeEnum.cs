/*
 * NF-e emission types numbered 1 to 17; Normal (1) and _1_Normal (16) are separate members that
 * never compare equal.
 */
namespace Gestor.Enums
{
    public enum TipoEmissaoNFeEnum
    {
        Normal = 1,
        FSIA = 2,
        SCAN = 3,
        EPEC = 4,
        FSDA = 5,
        SVCAN = 6,
        SVCRS = 7,
        OffLine = 8,
        ContingenciaEpec = 9,
        ContingenciaFsDa = 10,
        ContingenciaFsIa = 11,
        ContingenciaOffLine = 12,
        ContingenciaScan = 13,
        ContingenciaSvcAn = 14,
        ContingenciaSvcRs = 15,
        _1_Normal = 16,
        teOffLine = 17
    }
}
