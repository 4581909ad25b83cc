/*
 * Records one fiscal adjustment entry, linking an adjustment type and code to an invoice, one of
 * its items and a stock movement item.
 */
namespace Gestor.Modelos
{
    public class AjusteFiscalItem : Modelo
    {
        public AjusteFiscalItem()
        {
        }

        virtual public AjusteFiscalItemTipo TipoAjuste { get; set; }

        virtual public NotaFiscal NotaFiscal { get; set; }

        virtual public NotaFiscalItem NotaFiscalItem { get; set; }

        virtual public MovimentacaoEstoqueItem MovimentacaoItem { get; set; }

        virtual public string CodigoAjuste { get; set; }

        virtual public string CodigoItem { get; set; }

        /// <summary>
        /// ICMS base, rate and value are each stored as given; nothing here derives one from the
        /// others.
        /// </summary>
        virtual public decimal BaseCalculoICMS { get; set; }

        virtual public decimal AliquotaICMS { get; set; }

        virtual public decimal ValorICMS { get; set; }

        virtual public decimal ValorOutros { get; set; }
    }
}
