/*
 * Holds IBS and CBS values for INFeTotalIBSCBS as doubles with Pascal-case names, unlike the
 * lower-case names in NFeIBSCBS.
 */
using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeTotalIBSCBS : INFeTotalIBSCBS
    {
        public double VBCIBSCBS { get; set; }
        /// <summary>
        /// Nothing is computed here: VIBS, VIBSUF and VIBSMun are stored separately, so whatever
        /// fills them must keep them consistent.
        /// </summary>
        public double VIBS { get; set; }
        public double VDifIBSUF { get; set; }
        public double VDevTribIBSUF { get; set; }
        public double VIBSUF { get; set; }
        public double VDifIBSMun { get; set; }
        public double VDevTribIBSMun { get; set; }
        public double VIBSMun { get; set; }
        public double VDifCBS { get; set; }
        public double VDevTribCBS { get; set; }
        public double VCBS { get; set; }
        public double VCredPres { get; set; }
        public double VCredPresCondSus { get; set; }
        public double VIBSMono { get; set; }
        public double VCBSMono { get; set; }
    }
}
