/*
 * Groups movement totals with their per-title rows: ResumoMovimento carries five decimal totals
 * plus a list of ResumoMovimentoDetalhe entries, each with its own entry, exit and balance values.
 * Nothing here computes or checks any figure; callers fill every value themselves.
 */
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class ResumoMovimento
    {
        private decimal _totalEntrada;
        private decimal _totalSaida;
        private decimal _saldoMovimentado;
        private decimal _saldoAnterior;
        private decimal _saldoFinal;
        private List<ResumoMovimentoDetalhe> _detalhes;

        public ResumoMovimento()
        {
            // Starting with an empty list lets callers add details right away; the public setter
            // can still replace it, including with null.
            Detalhes = new List<ResumoMovimentoDetalhe>();
        }

        public decimal TotalEntrada { get => _totalEntrada; set => _totalEntrada = value; }

        public decimal TotalSaida { get => _totalSaida; set => _totalSaida = value; }

        public decimal SaldoMovimentado { get => _saldoMovimentado; set => _saldoMovimentado = value; }

        public decimal SaldoAnterior { get => _saldoAnterior; set => _saldoAnterior = value; }

        public decimal SaldoFinal { get => _saldoFinal; set => _saldoFinal = value; }

        public List<ResumoMovimentoDetalhe> Detalhes { get => _detalhes; set => _detalhes = value; }
    }

    /// <summary>
    /// One detail row; its decimals start at zero and TituloId at 0 until a caller sets them.
    /// </summary>
    public class ResumoMovimentoDetalhe
    {
        private int _tituloId;
        private string _descricao;
        private decimal _valorEntrada;
        private decimal _valorSaida;
        private decimal _saldo;

        public ResumoMovimentoDetalhe()
        {
        }

        public int TituloId { get => _tituloId; set => _tituloId = value; }

        public string Descricao { get => _descricao; set => _descricao = value; }

        public decimal ValorEntrada { get => _valorEntrada; set => _valorEntrada = value; }

        public decimal ValorSaida { get => _valorSaida; set => _valorSaida = value; }

        public decimal Saldo { get => _saldo; set => _saldo = value; }
    }
}
