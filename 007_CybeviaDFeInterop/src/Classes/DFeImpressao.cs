/*
 * Turns a pipe-delimited print reply into a status and a file name.
 */
using System;
using Cybevia.DFe.Interop.Interfaces;

namespace Cybevia.DFe.Interop.Classes
{
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once UnusedType.Global
    public class DFeImpressao : IDFeImpressao
    {
        #region IDFeImpressao Members

        public string Ret { get; set; }
        public string ArquivoImpressao { get; set; }

        #endregion

        /// <summary>
        /// Splits on "|" and keeps empty fields. A reply with fewer than two fields throws, with
        /// the whole reply as the message. Fields after the second are dropped, so "OK|saida.pdf|x"
        /// gives Ret "OK" and ArquivoImpressao "saida.pdf".
        /// </summary>
        public static DFeImpressao ParseRetorno(string retorno)
        {
            var ci = new DFeImpressao();
            string[] sSeparador = { "|" };
            var campos = retorno.Split(sSeparador, StringSplitOptions.None);

            if (campos.Length < 2)
                throw (new Exception(retorno));

            ci.Ret = campos[0];
            ci.ArquivoImpressao = campos[1];

            return ci;
        }
    }
}
