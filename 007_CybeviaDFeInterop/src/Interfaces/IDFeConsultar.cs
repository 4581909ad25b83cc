/*
 * Shares cStat, Mensagem, Recibo, ReciboDH, ChaveAcesso, MsgComplementar and XML with the
 * IDFeRetorno interfaces and adds Justificativa. The interfaces are unrelated types, so a value of
 * one cannot be assigned to another without copying its fields.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeConsultar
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

        string Justificativa
        {
            get;
            set;
        }
    }
}
