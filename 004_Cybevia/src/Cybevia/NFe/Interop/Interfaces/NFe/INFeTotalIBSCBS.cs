/*
 * Declares fifteen read-write double totals for IBS and CBS, including separate UF and municipal
 * IBS parts. Unlike INFeIBSCBS, these members start with a capital V and carry no COM dispatch
 * IDs.
 */
namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeTotalIBSCBS
    {
        double VBCIBSCBS { get; set; }
        double VIBS { get; set; }
        double VDifIBSUF { get; set; }
        double VDevTribIBSUF { get; set; }
        double VIBSUF { get; set; }
        double VDifIBSMun { get; set; }
        double VDevTribIBSMun { get; set; }
        double VIBSMun { get; set; }
        double VDifCBS { get; set; }
        double VDevTribCBS { get; set; }
        double VCBS { get; set; }
        double VCredPres { get; set; }
        double VCredPresCondSus { get; set; }
        double VIBSMono { get; set; }
        double VCBSMono { get; set; }
    }
}
