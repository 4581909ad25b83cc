/*
 * Returned by ICTe.GetXml. It has the same seven members as IDFeRetornoEnvio but no shared base,
 * so the two types are not interchangeable.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeRetornoGetXML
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
