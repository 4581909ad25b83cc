/*
 * With XmlSerializer, this root element must be in the declared namespace, and it holds one
 * ListaNfse from a lot query.
 */
using System.Xml.Serialization;

namespace Gestor.Classes.NFSe.WS
{
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse")]
    public class ConsultarLoteRpsResposta
    {
        public ListaNfse ListaNfse { get; set; }
    }
}
