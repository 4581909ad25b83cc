/*
 * One CT document under an unloading municipality. MontarMDFe sends nCT, dEmi as ToString text,
 * serie, subser and vCarga to MDFe_infCT.
 */
using System;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfCT : IMDFeInfCT
    {
        public DateTime dEmi { get; set; }
        public string nCT { get; set; }
        public int serie { get; set; }
        public int subser { get; set; }
        public decimal vCarga { get; set; }
    }
}
