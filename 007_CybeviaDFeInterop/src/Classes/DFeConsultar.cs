/*
 * Holds the result of a query to the native library and fills it from one pipe-delimited reply
 * string through ParseRetorno. Fields are read by position, with the status code first and the XML
 * and justification last.
 */
using System;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes
{
    public class DFeConsultar : IDFeConsultar
    {
        public int cStat
        {
            get;
            set;
        }

        public string Mensagem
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

        public string ChaveAcesso
        {
            get;
            set;
        }

        /// <summary>
        /// ParseRetorno does not set this, so it stays null unless a caller assigns it.
        /// </summary>
        public string MsgComplementar
        {
            get;
            set;
        }

        public string XML
        {
            get;
            set;
        }

        public string Justificativa
        {
            get;
            set;
        }

        /// <summary>
        /// Splits the reply on '|' and maps positions 0 to 6 to status, message, receipt, receipt
        /// date-time, access key, XML and justification. A reply with fewer than five fields is
        /// thrown back whole as the exception message.
        /// </summary>
        public static DFeConsultar ParseRetorno(string retorno)
        {
            var objRetorno = new DFeConsultar();

            var split = retorno.Split(new char[1] { '|' });
            if (split.Length < 5)
                throw new Exception(retorno);

            var cStat = 0;
            // The TryParse result is ignored, so a non-numeric first field such as "abc" leaves
            // cStat at 0.
            int.TryParse(split[0], out cStat);
            objRetorno.cStat = cStat;
            objRetorno.Mensagem = split[1];
            objRetorno.Recibo = split[2];
            objRetorno.ReciboDH = split[3];
            objRetorno.ChaveAcesso = split[4];
            objRetorno.XML = split[5];
            objRetorno.Justificativa = split[6];

            return objRetorno;
        }

    }

}
