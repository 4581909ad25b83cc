/*
 * Carries the ICTeCST20 fields plus vCred, with every amount decimal. CST is not limited to any
 * single DFeCSTICMSEnum member.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeCST90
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

        decimal vCred
        {
            get;
            set;
        }
    }
}
