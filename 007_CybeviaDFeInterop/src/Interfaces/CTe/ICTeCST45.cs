/*
 * Holds only a CST value and carries no amounts.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeCST45
    {
        DFeCSTICMSEnum CST
        {
            get;
            set;
        }
    }
}
