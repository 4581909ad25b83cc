/*
 * Returned by ICTe.CancelarCTe. cStat is an int, while ReciboDH is a plain string, so any date
 * parsing falls to the caller.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeRetornoCancelamento
    {
        int cStat
        {
            get;
            set;
        }

        string Mensagem
        {
            get;
            set;
        }

        string Recibo
        {
            get;
            set;
        }

        string ReciboDH
        {
            get;
            set;
        }

        string ChaveAcesso
        {
            get;
            set;
        }

        string MsgComplementar
        {
            get;
            set;
        }

        string XML
        {
            get;
            set;
        }
    }
}
