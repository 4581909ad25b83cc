/*
 * Holds data for a transport document: access key, cargo value, protocol, XML text, status fields
 * and issue information.
 */
using System;
namespace Gestor.Classes
{
    public class XmlConhecimentoTransporte
    {
        public string ChaveAcesso { get; set; }
        public decimal vCarga { get; set; }
        public string Protocolo { get; set; }
        public string ProtocoloDataHora { get; set; }
        public string Xml { get; set; }
        public string DataHora { get; set; }
        public string Status { get; set; }
        public string Cstat { get; set; }
        public string RetornoWs { get; set; }
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// The issue time is kept as text, apart from the DateTime held in DataEmissao.
        /// </summary>
        public string HoraEmissao { get; set; }
        public string Numero { get; set; }
    }
}
