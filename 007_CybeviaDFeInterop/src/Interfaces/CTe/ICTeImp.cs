/*
 * Bundles one ICTeICMS, a decimal vTotTrib and an infAdFisco string.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeImp
    {
        ICTeICMS ICMS
        {
            get;
            set;
        }
        decimal vTotTrib
        {
            get;
            set;
        }
        string infAdFisco
        {
            get;
            set;
        }
    }
}
