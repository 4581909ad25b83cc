/*
 * Records an export reference for an invoice or invoice item: a registration number, access key
 * and sales order, all kept as strings.
 */
namespace Gestor.Modelos
{
    public class NotaFiscalReferenciadaExportacao : Modelo
    {
        public NotaFiscalReferenciadaExportacao()
        {
        }

        virtual public string NumeroRegistro { get; set; }

        virtual public string ChaveAcesso { get; set; }

        virtual public NotaFiscalItem NotaFiscalItem { get; set; }
        virtual public NotaFiscal NotaFiscal { get; set; }

        virtual public string PedidoVenda { get; set; }
        
    }
}
