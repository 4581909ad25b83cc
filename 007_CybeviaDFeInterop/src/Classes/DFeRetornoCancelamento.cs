/*
 * Holds the reply to a cancellation or closure request. MDFe.CancelarMDFe and MDFe.Encerrar both
 * build one by handing the native library's raw reply string to ParseRetorno.
 */
using System;
using Cybevia.DFe.Interop.Interfaces;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes
{
    public class DFeRetornoCancelamento : IDFeRetornoCancelamento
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
        /// Splits on '|' and reads position 0 as the status, then message, receipt, receipt
        /// date-time, access key and XML at positions 1 to 5. A reply with fewer than five fields
        /// is thrown back as the exception message.
        /// </summary>
        public static DFeRetornoCancelamento ParseRetorno(string retorno)
        {
            var objRetorno = new DFeRetornoCancelamento();

            var split = retorno.Split(new char[1] { '|' });
            if (split.Length < 5)
                throw new Exception(retorno);

            var cStat = 0;
            // The parse result is ignored, so a non-numeric status becomes 0. For example,
            // "7|m|r|d|k|x" gives cStat 7.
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
