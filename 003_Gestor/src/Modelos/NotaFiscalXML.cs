/*
 * Stores the authorization and cancellation XML of one invoice as raw strings.
 */
namespace Gestor.Modelos
{
    public class NotaFiscalXML : Modelo
    {
        public NotaFiscalXML()
        {
        }

        virtual public NotaFiscal NotaFiscal { get; set; }

        virtual public string XMLAutorizacao { get; set; }

        virtual public string XMLCancelamento { get; set; }

    }
}
