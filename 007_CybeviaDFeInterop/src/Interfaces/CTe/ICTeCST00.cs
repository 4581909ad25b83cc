/*
 * Groups a CST value with three decimal amounts; decimal keeps base-ten values exact.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeCST00
    {
        /// <summary>
        /// Typed as the whole DFeCSTICMSEnum, so any of its twenty members can be assigned here.
        /// </summary>
        DFeCSTICMSEnum CST
        {
            get;
            set;
        }

        decimal vBC
        {
            get;
            set;
        }
        decimal pICMS
        {
            get;
            set;
        }

        decimal vICMS
        {
            get;
            set;
        }
    }
}
