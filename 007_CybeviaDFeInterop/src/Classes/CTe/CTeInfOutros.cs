/*
 * One infOutros entry: an enum document type, descOutros, nDoc, two dates and the decimal
 * vDocFisc. Dates that are never set stay DateTime.MinValue.
 */
using System;
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfOutros : ICTeInfOutros
    {
        public DFeTipoDocsOutrosEnum tpDoc { get; set; }
        public string descOutros { get; set; }
        public string nDoc { get; set; }
        public DateTime dEmi { get; set; }
        public DateTime dPrev { get; set; }
        public decimal vDocFisc { get; set; }
    }
}
