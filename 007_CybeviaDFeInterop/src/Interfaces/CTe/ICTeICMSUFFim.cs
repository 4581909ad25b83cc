/*
 * Holds eight decimal fields, four with a p prefix and four with a v prefix. It carries no CST
 * value, and nothing here relates the fields to each other.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeICMSUFFim
    {
        decimal vBCUFFim
        {
            get;
            set;
        }
        decimal pFCPUFFim
        {
            get;
            set;
        }
        decimal pICMSUFFim
        {
            get;
            set;
        }
        decimal pICMSInter
        {
            get;
            set;
        }
        decimal pICMSInterPart
        {
            get;
            set;
        }
        decimal vFCPUFFim
        {
            get;
            set;
        }
        decimal vICMSUFFim
        {
            get;
            set;
        }
        /// <summary>
        /// The only field ending in UFIni; every other field ends in UFFim, Inter or InterPart.
        /// </summary>
        decimal vICMSUFIni
        {
            get;
            set;
        }
    }
}
