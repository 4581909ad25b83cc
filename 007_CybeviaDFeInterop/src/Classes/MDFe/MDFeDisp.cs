/*
 * Plain data record with two CNPJ strings, a purchase number, a decimal amount and an integer type
 * code. It has no behaviour.
 */
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFeDisp : IMDFeDisp
    {
        public string CNPJForn {get;set;}
        public string CNPJPg { get; set; }
        public string nCompra {get;set;}
        public decimal vValePed { get; set; }
        public int tpValePed { get; set; }
    }
}
