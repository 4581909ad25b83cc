/*
 * One seal number as a string, listed in IMDFe.lacres.
 */
namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeLacre
    {
        #region Properties
        string nLacre { get; set; }
        #endregion Properties
    }
}
