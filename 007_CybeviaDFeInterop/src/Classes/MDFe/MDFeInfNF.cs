/*
 * One NF document. MontarMDFe sends dEmi as empty text when it equals DateTime.MinValue, converts
 * the integer fields to text and passes vNF as a Currency value.
 */
using System;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeInfNF : IMDFeInfNF
    {
        public string CNPJ { get; set; }
        public DateTime dEmi { get; set; }
        public int nNF { get; set; }
        public int PIN { get; set; }
        public int serie { get; set; }
        public string UF { get; set; }
        public decimal vNF { get; set; }
    }
}
