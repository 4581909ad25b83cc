/*
 * Consultation reply contract with protocol, key, reason, status as text, the MDFe XML and two
 * web-service reply fields.
 */
using System.Xml.Serialization;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeRetornoConsulta
    {
        string Protocolo { get; set; }
        string MDFeChave { get; set; }
        string XMotivo { get; set; }
        string cStat { get; set; }
        string XML_MDFe { get; set; }
        string RetornoWS { get; set; }
        string RetWS { get; set; }
    }
}
