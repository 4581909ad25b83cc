using System;
using System.Resources;
using System.Net.Sockets;
using System.Security;
using Microsoft.Win32;
using System.Windows.Forms;

namespace SuperNF
{
    /// <summary>
    /// Holds one reply parsed from a pipe-separated string; every field stays as text.
    /// </summary>
    public class DadosRetorno
    {
        /// <summary>
        /// Status de retorno
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Mensagem de status
        /// </summary>
        public string Mensagem { get; set; }
        /// <summary>
        /// Número do recibo
        /// </summary>
        public string Recibo { get; set; }
        /// <summary>
        /// Data hora do recibo
        /// </summary>
        public string ReciboDataHora { get; set; }
        /// <summary>
        /// Chave de acesso
        /// </summary>
        public string ChaveAcesso { get; set; }
        /// <summary>
        /// Informações complementares
        /// </summary>
        public string MsgComplementar { get; set; }

        public static DadosRetorno ParseRetorno( string retorno )
        {
            DadosRetorno dr = new DadosRetorno( );
            // The reply must have at least six pipe-separated fields in fixed order; extra fields
            // are ignored. A null reply throws here.
            string[ ] vals = retorno.Split( '|' );
            if ( vals.Length < 6 )
            {
                // Too few fields yields null rather than a partly filled object, so callers must
                // check for null.
                return null;
            }

            dr.Status = vals[ 0 ];
            dr.Mensagem = vals[ 1 ];
            dr.Recibo = vals[ 2 ];
            dr.ReciboDataHora = vals[ 3 ];
            dr.ChaveAcesso = vals[ 4 ];
            dr.MsgComplementar = vals[ 5 ];

            return dr;
        }
    }
}
