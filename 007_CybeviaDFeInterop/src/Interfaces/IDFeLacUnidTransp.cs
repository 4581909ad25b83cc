/*
 * Wraps one string, nLacre, with no length or format enforced.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeLacUnidTransp
    {
        string nLacre
        {
            get;
            set;
        }
    }
}
