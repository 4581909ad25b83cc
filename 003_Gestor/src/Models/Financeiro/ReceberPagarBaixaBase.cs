/*
 * Holds the payment-entry fields shared by entry classes such as ReceberBaixa. Each column-mapped
 * property stores its value in a private field and then calls OnPropertyChanged with its own name.
 * The three description and remaining-value properties at the end are plain auto-properties
 * without a Column attribute.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    public class ReceberPagarBaixaBase : ModeloBase
    {
        private DateTime _data;
        private string _hora;
        private decimal _valorPago;
        private decimal _valorInformado;
        private int _tituloId;
        private int _movimentoId;
        private int _baixaId;
        private int _funcionarioId;
        /// <summary>
        /// Date and time are kept apart: Data is a DateTime, while Hora is a separate free-form
        /// string in its own column.
        /// </summary>
        private string _historico;

        [Column("data")]
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; OnPropertyChanged(nameof(Data)); }
        }

        [Column("hora")]
        public string Hora
        {
            get { return _hora; }
            set { _hora = value; OnPropertyChanged(nameof(Hora)); }
        }

        [Column("valor_pago")]
        public decimal ValorPago
        {
            get { return _valorPago; }
            set { _valorPago = value; OnPropertyChanged(nameof(ValorPago)); }
        }

        [Column("valor_informado")]
        public decimal ValorInformado
        {
            get { return _valorInformado; }
            set { _valorInformado = value; OnPropertyChanged(nameof(ValorInformado)); }
        }

        [Column("titulo_id")]
        [Range(1, int.MaxValue, ErrorMessage = "O campo Título é obrigatório.")]
        public int TituloId
        {
            get { return _tituloId; }
            set { _tituloId = value; OnPropertyChanged(nameof(TituloId)); }
        }

        [Column("movimento_id")]
        public int MovimentoId
        {
            get { return _movimentoId; }
            set { _movimentoId = value; OnPropertyChanged(nameof(MovimentoId)); }
        }

        [Column("baixa_id")]
        public int BaixaId
        {
            get { return _baixaId; }
            set { _baixaId = value; OnPropertyChanged(nameof(BaixaId)); }
        }

        [Column("funcionario_id")]
        public int FuncionarioId
        {
            get { return _funcionarioId; }
            set { _funcionarioId = value; OnPropertyChanged(nameof(FuncionarioId)); }
        }

        [Column("historico")]
        public string Historico
        {
            get { return _historico; }
            set { _historico = value; OnPropertyChanged(nameof(Historico)); }
        }

        /// <summary>
        /// Unlike the properties above, these three have no Column attribute, and setting them does
        /// not call OnPropertyChanged.
        /// </summary>
        public string TituloDesc { get; set; }

        public string FuncionarioDesc { get; set; }

        /// <summary>
        /// Stored apart from ValorPago and ValorInformado; nothing in this class computes it from
        /// them.
        /// </summary>
        public decimal ValorRestanteBaixa { get; set; } 

        public ReceberPagarBaixaBase() { }
    }
}
