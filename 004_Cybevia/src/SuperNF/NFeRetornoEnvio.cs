using System.Resources;
using System.Net.Sockets;
using System.Security;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace SuperNF
{
    /// <summary>
    /// Outcome of a send attempt, kept apart from the authority's own status reply.
    /// </summary>
    public class NFeRetornoEnvio
    {
        /// <summary>
        /// Informa se a NF-e foi enviada
        /// </summary>
        public bool Enviada { get; set; }
        /// <summary>
        /// Informa se foi possível conectar com o webservice da SEFAZ
        /// </summary>
        public bool ErroConexao { get; set; }
    }
}
