using System.Xml.Xsl;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    /// <summary>
    /// The authority's reply in COM form; unlike DadosRetorno, Status is numeric here.
    /// </summary>
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeRetorno : Interfaces.INFeRetorno
    {
        /// <summary>
        /// Status de retorno - numérico
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Mensagem
        /// </summary>
        public string Mensagem { get; set; }

        /// <summary>
        /// Recibo
        /// </summary>
        public string Recibo { get; set; }

        /// <summary>
        /// Data e hora do recibo
        /// </summary>
        public string DataHoraRecibo { get; set; }

        /// <summary>
        /// Chave da nota fiscal eletrônica
        /// </summary>
        public string ChaveAcesso { get; set; }

        /// <summary>
        /// Complemento caso use
        /// </summary>
        public string Complemento { get; set; }
    }
}
