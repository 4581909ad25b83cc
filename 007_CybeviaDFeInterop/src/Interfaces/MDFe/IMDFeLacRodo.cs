/*
 * Road seal contract holding one numeric seal number.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeLacRodo
    {
        int nLacre { get; set; }
    }
}
