using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// Toll voucher group; disp starts as an empty list.
    /// </summary>
    public class MDFeValePed : IMDFeValePed 
    {
        public List<IMDFeDisp> disp { get; set; } = new List<IMDFeDisp>();
        public int? categCombVeic { get; set; }
    }
}
