/*
 * Mirrors ICTeCST20 field by field, with each amount suffixed OutraUF. CST still accepts any
 * DFeCSTICMSEnum member.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeICMSOutraUF
    {
        DFeCSTICMSEnum CST
        {
            get;
            set;
        }
        decimal pRedBCOutraUF
        {
            get;
            set;
        }
        decimal vBCOutraUF
        {
            get;
            set;
        }
        decimal pICMSOutraUF
        {
            get;
            set;
        }
        decimal vICMSOutraUF
        {
            get;
            set;
        }
    }
}
