/*
 * Plain property bag for one infNF entry, with no validation. Members that are never set keep
 * their defaults: strings are null, the decimals and CFOP are zero, both dates are
 * DateTime.MinValue, and modelo is the enum's zero value.
 */
using System;
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfNF : ICTeInfNF
    {
        public string nRoma { get; set; }
        public string nPed { get; set; }
        public CTeModeloNFEnum modelo { get; set; }
        public string serie { get; set; }
        public string nDoc { get; set; }
        /// <summary>
        /// dEmi and dPrev are non-nullable, so an unset date cannot be told apart from
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dEmi { get; set; }
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vProd { get; set; }
        public decimal vNF { get; set; }
        public int CFOP { get; set; }
        public decimal nPeso { get; set; }
        public string PIN { get; set; }
        public DateTime dPrev { get; set; }
    }
}
