/*
 * Holds cash entry, exit and balance totals; nothing here computes Saldo.
 */
namespace Gestor.Classes
{
    public class SaldoCaixa
    {
        public decimal TotalEntrada { get; set; }
        public decimal TotalSaida { get; set; }
        public decimal Saldo { get; set; }
    }
}
