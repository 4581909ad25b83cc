/*
 * Has the same fields as ICTeCST00 plus pRedBC, all decimal. Nothing here links the amounts to
 * each other or to CST.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeCST20
    {
        DFeCSTICMSEnum CST
        {
            get;
            set;
        }

        decimal pRedBC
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
