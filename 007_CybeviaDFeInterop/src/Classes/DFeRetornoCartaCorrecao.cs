/*
 * Holds the reply to a correction-letter request, parsed by position from a pipe-delimited native
 * reply string through ParseRetorno.
 */
using System;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes
{
    public class DFeRetornoCartaCorrecao : IDFeRetornoCartaCorrecao
    {
        public string ChaveAcesso
        {
            get;
            set;
        }

        public string Mensagem
        {
            get;
            set;
        }

        public string MsgComplementar
        {
            get;
            set;
        }

        public string Recibo
        {
            get;
            set;
        }

        public string ReciboDH
        {
            get;
            set;
        }

        public int cStat
        {
            get;
            set;
        }

        public string XML
        {
            get;
            set;
        }

        /// <summary>
        /// ParseRetorno does not fill XEvento or Id, so both stay null unless a caller sets them.
        /// </summary>
        public string XEvento { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Splits on '|' and maps positions 0 to 5 to status, message, receipt, receipt date-time,
        /// access key and XML. A reply with fewer than five fields throws with the whole reply as
        /// its message. A non-numeric status is stored as 0.
        /// </summary>
        public static DFeRetornoCartaCorrecao ParseRetorno(string retorno)
        {
            var objRetorno = new DFeRetornoCartaCorrecao();

            var split = retorno.Split(new char[1] { '|' });
            if (split.Length < 5)
                throw new Exception(retorno);

            var cStat = 0;
            int.TryParse(split[0], out cStat);
            objRetorno.cStat = cStat;
            objRetorno.Mensagem = split[1];
            objRetorno.Recibo = split[2];
            objRetorno.ReciboDH = split[3];
            objRetorno.ChaveAcesso = split[4];
            objRetorno.XML = split[5];

            return objRetorno;
        }
    }
}
