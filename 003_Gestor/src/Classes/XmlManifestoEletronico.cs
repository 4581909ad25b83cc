/*
 * Holds the data of one electronic manifestation for an incoming fiscal document: its access key,
 * protocol and protocol timestamp, the XML, the status code and web-service reply, and the issue
 * date, time and number. It is a passive record. No property is derived from another, nothing
 * parses Xml or RetornoWs, and Status is not kept in step with Cstat here, so callers must keep
 * them consistent. Every accessor logs through Log.GravarErro with this, plus the assigned value
 * on writes, and rethrows with a bare throw.
 */
using System;

using DFe.Utils;

using Gestor.Enums;

using Cybevia.Consulta.Interop;

namespace Gestor.Classes
{
    /// <summary>
    /// Manifestação Eletrônica
    /// </summary>
    public class XmlManifestoEletronico
    {
        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public XmlManifestoEletronico()
        {

        }
        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Chave da Nota de Entrada
        /// </summary>
        public string ChaveAcesso
        {
            // ChaveAcesso is stored without any length or format check, so an empty or malformed
            // key is accepted.
            get
            {
                try
                {
                    return chaveAcesso;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            // The setter logs both this instance and the new key before rethrowing, so a failed
            // assignment shows the rejected key in the log.
            set
            {
                try
                {
                    chaveAcesso = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string chaveAcesso;

        /// <summary>
        /// Protocolo and ProtocoloDataHora are both strings, so the protocol timestamp is kept as
        /// received text rather than parsed into a DateTime.
        /// </summary>
        public string Protocolo
        {
            get
            {
                try
                {
                    return protocolo;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    protocolo = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string protocolo;

        /// <summary>
        /// Xml holds the whole document as one string: each read returns the stored string, and
        /// each write replaces it.
        /// </summary>
        public string Xml
        {
            get
            {
                try
                {
                    return xml;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    xml = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string xml;

        public string ProtocoloDataHora
        {
            get
            {
                try
                {
                    return protocoloDataHora;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    protocoloDataHora = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string protocoloDataHora;

        /// <summary>
        /// Status holds default(StatusNotaFiscalEnum), the underlying value 0, until assigned, and
        /// nothing here updates it from Cstat or RetornoWs.
        /// </summary>
        public StatusNotaFiscalEnum Status
        {
            get
            {
                try
                {
                    return status;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    status = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private StatusNotaFiscalEnum status;

        /// <summary>
        /// Cstat is kept as text, so the caller must convert it before comparing it with numeric
        /// status codes.
        /// </summary>
        public string Cstat
        {
            get
            {
                try
                {
                    return cstat;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    cstat = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string cstat;

        /// <summary>
        /// RetornoWs holds the raw reply text, and no other member of this class reads it.
        /// </summary>
        public string RetornoWs
        {
            get
            {
                try
                {
                    return retornoWs;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    retornoWs = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string retornoWs;

        /// <summary>
        /// DataEmissao is a DateTime while HoraEmissao is a separate string, so the issue moment is
        /// split across two properties and the caller must combine them. An unset DataEmissao is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DataEmissao
        {
            get
            {
                try
                {
                    return dataEmissao;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    dataEmissao = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private DateTime dataEmissao;

        public string HoraEmissao
        {
            get
            {
                try
                {
                    return horaEmissao;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    horaEmissao = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string horaEmissao;

        /// <summary>
        /// Numero is a string, so leading zeros survive and sorting is textual: "10" orders before
        /// "9".
        /// </summary>
        public string Numero
        {
            get
            {
                try
                {
                    return numero;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    numero = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string numero;
        #endregion Propriedades
    }
}
