/*
 * Models one installment of a receivable by extending the shared installment base with the parent
 * Receber, a credit amount and payment details. Every member is a plain virtual get/set with no
 * checks, so any consistency between them, such as between DevolverCredito and Pagar, rests with
 * the code that fills them.
 */
namespace Gestor.Modelos
{
    public class ReceberParcela : ReceberPagarParcela
    {
        private Receber receber;
        private decimal valorCredito;

        public virtual Receber Receber
        {
            get
            {
                return this.receber;
            }
            set
            {
                this.receber = value;
            }
        }

        public virtual decimal ValorCredito
        {
            get
            {
                return this.valorCredito;
            }
            set
            {
                this.valorCredito = value;
            }
        }

        /// <summary>
        /// Dados da devolução de crédito (vale estornado); sem coluna no mapa, não são gravados.
        /// </summary>
        public virtual ReceberPagar Pagar { get; set; }
        public virtual decimal Pago { get; set; }
        public virtual System.DateTime Lancto { get; set; }
        public virtual bool DevolverCredito { get; set; }
        public virtual int IdUsuarioPagamento { get; set; }
        public virtual System.DateTime DtUsuarioPagamento { get; set; }
    }
}
