/*
 * Carries a single int, indSN, and sets no range on it.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeICMSSN
    {
        int indSN
        {
            get;
            set;
        }
    }
}
