/*
 * Pairs a CST value with four decimal amounts: three suffixed STRet, plus vCred. The interface
 * imposes no relation among them, and CST accepts any DFeCSTICMSEnum member.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Cybevia.DFe.Interop.Enums;
    public interface ICTeCST60
    {
        DFeCSTICMSEnum CST
        {
            get;
            set;
        }

        decimal vBCSTRet
        {
            get;
            set;
        }

        decimal vICMSSTRet
        {
            get;
            set;
        }

        decimal pICMSSTRet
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
