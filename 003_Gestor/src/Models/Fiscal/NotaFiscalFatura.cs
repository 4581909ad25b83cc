/*
 * Represents one installment of a fiscal note's billing in the nota_fiscal_fatura table, linking a
 * note through NotaFiscalId to a title through TituloId. Column setters store the value and then
 * call OnPropertyChanged with the property name. TituloTipo is a plain holder that has neither a
 * column nor a notification.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("nota_fiscal_fatura")]
    public class NotaFiscalFatura : ModeloBase
    {
        /// <summary>
        /// Sequencia is seeded from TimestampHelper.NowInSeconds() through its setter, so
        /// construction raises a Sequencia notification. Callers may overwrite the value
        /// afterwards.
        /// </summary>
        public NotaFiscalFatura()
        {
            Sequencia = Gestor.Helpers.TimestampHelper.NowInSeconds();
        }

        private int _notaFiscalId;

        [Column("nota_fiscal_id")]
        public int NotaFiscalId
        {
            get { return _notaFiscalId; }
            set
            {
                _notaFiscalId = value;
                OnPropertyChanged(nameof(NotaFiscalId));
            }
        }

        private int _tituloId;

        [Column("titulo_id")]
        public int TituloId
        {
            get { return _tituloId; }
            set
            {
                _tituloId = value;
                OnPropertyChanged(nameof(TituloId));
            }
        }

        private int _sequencia;
        [Column("sequencia")]
        public int Sequencia
        {
            get { return _sequencia; }
            set
            {
                _sequencia = value;
                OnPropertyChanged(nameof(Sequencia));
            }
        }

        private string _numero;
        [Column("numero")]
        public string Numero
        {
            get { return _numero; }
            set
            {
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        /// <summary>
        /// Plain DateTime, so it always holds a value, and an unset instance keeps DateTime's
        /// default.
        /// </summary>
        private DateTime _dataVencimento;

        [Column("data_vencimento")]
        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set
            {
                _dataVencimento = value;
                OnPropertyChanged(nameof(DataVencimento));
            }
        }

        /// <summary>
        /// The informed amount and ValorPago are independent fields, and no code here derives one
        /// from the other or compares them.
        /// </summary>
        private decimal _valorInformado;

        [Column("valor_informado")]
        public decimal ValorInformado
        {
            get { return _valorInformado; }
            set
            {
                _valorInformado = value;
                OnPropertyChanged(nameof(ValorInformado));
            }
        }

        private decimal _valorPago;

        [Column("valor_pago")]
        public decimal ValorPago
        {
            get { return _valorPago; }
            set
            {
                _valorPago = value;
                OnPropertyChanged(nameof(ValorPago));
            }
        }

        /// <summary>
        /// Backs TituloTipo. The property has no Column attribute and its setter calls no
        /// OnPropertyChanged, so changes to it raise no notification.
        /// </summary>
        private TipoTituloEnum _tipoTitulo;

        public TipoTituloEnum TituloTipo
        {
            get { return _tipoTitulo; }
            set
            {
                _tipoTitulo = value;
            }
        }
    }
}
