/*
 * Ties a quote item to a reservation, tracking sold, reserved and delivered quantities as
 * decimals.
 */
namespace Gestor.Modelos
{
    public class OrcamentoReservaItem : Modelo
    {
        public OrcamentoReservaItem()
        {
        }

        virtual public OrcamentoReserva Reserva { get; set; }

        virtual public OrcamentoItem Item { get; set; }

        /// <summary>
        /// Nothing here checks these three quantities against each other.
        /// </summary>
        virtual public decimal QuantidadeVenda { get; set; }

        virtual public decimal QuantidadeReserva { get; set; }

        virtual public decimal QuantidadeEntregue { get; set; }
    }
}
