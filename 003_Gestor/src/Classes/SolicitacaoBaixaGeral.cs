/*
 * Carries every input for a batch settlement request in one object: the documents, the settlement
 * records, the current account, date and time, discount, interest, fine, gross and net values,
 * origin, history and two flags. No logic runs here; each property simply wraps its backing field.
 */
using Gestor.Enums;
using Gestor.Models.Financeiro;
using System;
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class SolicitacaoBaixaGeral
    {
        /// <summary>
        /// Both lists start empty, so a new request can be filled with Add without null checks;
        /// assigning through the setters can still put null here.
        /// </summary>
        private List<ReceberPagarBase> _documentos = new List<ReceberPagarBase>();
        private List<ReceberPagarBaixaBase> _baixas = new List<ReceberPagarBaixaBase>();
        /// <summary>
        /// Stays null until a caller assigns an account.
        /// </summary>
        private ContaCorrente _contaCorrente;

        private decimal _valorTotalInformado;
        private decimal _valorTotalPago;
        /// <summary>
        /// Defaults to DateTime.MinValue when never set; the time of day is kept apart as text in
        /// HoraBaixa, and no format is enforced for it.
        /// </summary>
        private DateTime _dataBaixa;
        private string _horaBaixa;
        private decimal _desconto;
        private decimal _juros;
        private decimal _multa;
        /// <summary>
        /// This and OrcamentoId default to 0 when never assigned.
        /// </summary>
        private int _movimentoId;
        private decimal _valorBruto;
        private decimal _valorLiquido;
        private OrigemBaixaEnum _origem;
        private string _historico;
        private int _orcamentoId;
        /// <summary>
        /// Both flags default to false, so a request built without setting them leaves them off.
        /// </summary>
        private bool _totalizarMovimento;
        private bool _alterarSaldoContaCorrente;

        public SolicitacaoBaixaGeral()
        {
        }

        public List<ReceberPagarBase> Documentos
        {
            get => _documentos;

            set => _documentos = value;
        }

        public List<ReceberPagarBaixaBase> Baixas
        {
            get => _baixas;

            set => _baixas = value;
        }

        public ContaCorrente ContaCorrente
        {
            get => _contaCorrente;

            set => _contaCorrente = value;
        }

        /// <summary>
        /// ValorTotalInformado and ValorTotalPago are stored apart; nothing here reconciles them
        /// with each other or with the document values.
        /// </summary>
        public decimal ValorTotalInformado
        {
            get => _valorTotalInformado;

            set => _valorTotalInformado = value;
        }

        public decimal ValorTotalPago
        {
            get => _valorTotalPago;

            set => _valorTotalPago = value;
        }

        public DateTime DataBaixa
        {
            get => _dataBaixa;

            set => _dataBaixa = value;
        }

        public string HoraBaixa
        {
            get => _horaBaixa;

            set => _horaBaixa = value;
        }

        public decimal Desconto
        {
            get => _desconto;

            set => _desconto = value;
        }

        public decimal Juros
        {
            get => _juros;

            set => _juros = value;
        }

        public decimal Multa
        {
            get => _multa;

            set => _multa = value;
        }

        public int MovimentoId
        {
            get => _movimentoId;

            set => _movimentoId = value;
        }

        public decimal ValorBruto
        {
            get => _valorBruto;

            set => _valorBruto = value;
        }

        public decimal ValorLiquido
        {
            get => _valorLiquido;

            set => _valorLiquido = value;
        }

        public OrigemBaixaEnum Origem
        {
            get => _origem;

            set => _origem = value;
        }

        public string Historico
        {
            get => _historico;

            set => _historico = value;
        }

        public int OrcamentoId
        {
            get => _orcamentoId;

            set => _orcamentoId = value;
        }

        public bool TotalizarMovimento
        {
            get => _totalizarMovimento;

            set => _totalizarMovimento = value;
        }

        public bool AlterarSaldoContaCorrente
        {
            get => _alterarSaldoContaCorrente;

            set => _alterarSaldoContaCorrente = value;
        }
    }
}
