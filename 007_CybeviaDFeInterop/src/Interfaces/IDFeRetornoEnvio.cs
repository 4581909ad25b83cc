/*
 * The type returned by ICTe.EnviarCTe and held in ICTe.Retorno. cStat is an int, while the
 * receipt, its time and the XML are all untyped strings.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeRetornoEnvio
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
