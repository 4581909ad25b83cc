using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// Toll voucher group; disp is never created here and stays null until a caller sets it.
    /// </summary>
    public class MDFeValePed : IMDFeValePed 
    {
        public IMDFeDisp disp { get; set; }
    }
}
