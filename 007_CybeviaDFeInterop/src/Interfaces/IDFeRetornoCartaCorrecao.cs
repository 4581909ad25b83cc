/*
 * Repeats the seven members of IDFeRetornoEnvio and adds XEvento and Id. It does not inherit that
 * interface, so code written against IDFeRetornoEnvio cannot accept it.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeRetornoCartaCorrecao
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

        /// <summary>
        /// Event text and event Id of the registered letter.
        /// </summary>
        string XEvento { get; set; }

        /// <summary>
        /// A plain string with no format set by the interface.
        /// </summary>
        string Id { get; set; }
    }
}
