/*
 * Holds the reply to a send. MDFe keeps one in its Retorno property and fills it field by field in
 * GetDadosRetorno, without using ParseRetorno.
 */
using System;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes
{
    public class DFeRetornoEnvio : IDFeRetornoEnvio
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
        /// Splits on '|' and reads positions 0 to 5 as status, message, receipt, receipt date-time,
        /// access key and XML. Fewer than five fields throws with the reply as its message. An
        /// unparsable status is stored as 0.
        /// </summary>
        public static DFeRetornoEnvio ParseRetorno(string retorno)
        {
            var objRetorno = new DFeRetornoEnvio();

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
