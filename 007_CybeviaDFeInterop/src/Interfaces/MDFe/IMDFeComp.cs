/*
 * Payment component contract implemented by MDFeComb: type, amount and description.
 */
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeComp
    {
        string tpComp { get; set; }
        decimal vComp { get; set; }
        string xComp { get; set; }
    }
}
