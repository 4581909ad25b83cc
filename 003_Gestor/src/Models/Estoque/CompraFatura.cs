/*
 * Maps one row of the compra_fatura table, linking an invoice number, value and emission,
 * competence and due dates to a purchase through compra_id and to a title through titulo_id. Each
 * mapped setter stores the value and then passes the same column name used in its Column attribute
 * to the inherited Alterado. Those two strings must be kept in step when a column is renamed.
 * Situacao is the exception: it has no Column attribute, and its setter skips Alterado.
 */
using Dapper;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Utilitarios;
using SharpBalanca.Utilitarios;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("compra_fatura")]
    public class CompraFatura : ModeloBase
    {
        private int compraId;
        private String numeroFatura;
        private int tituloId;
        private decimal valor;
        private DateTime dataEmissao;
        private DateTime dataCompetencia;
        private DateTime dataVencimento;
        /// <summary>
        /// Nullable, so an invoice can exist with no pagar_id link; null is a valid value here,
        /// unlike the plain int keys above.
        /// </summary>
        private int? pagarId;
        private String obs;
        /// <summary>
        /// Starts as "A" for every new instance; changes made through Situacao are not reported to
        /// Alterado.
        /// </summary>
        private String situacao = "A";

        public CompraFatura()
        {

        }

        [Column("compra_id")]
        public int CompraId
        {
            get { return compraId; }
            set { compraId = value; Alterado("compra_id"); }
        }

        [Column("numero_fatura")]
        public String NumeroFatura
        {
            get { return numeroFatura; }
            set { numeroFatura = value; Alterado("numero_fatura"); }
        }

        [Column("titulo_id")]
        public int TituloId
        {
            get { return tituloId; }
            set { tituloId = value;; Alterado("titulo_id"); }
        }

        [Column("valor")]
        public decimal Valor
        {
            get { return valor; }
            set { valor = value; Alterado("valor"); }
        }

        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get { return dataEmissao; }
            set { dataEmissao = value; Alterado("data_emissao"); }
        }

        [Column("data_competencia")]
        public DateTime DataCompetencia
        {
            get { return dataCompetencia; }
            set { dataCompetencia = value; Alterado("data_competencia"); }
        }

        [Column("data_vencimento")]
        public DateTime DataVencimento
        {
            get { return dataVencimento; }
            set { dataVencimento = value; Alterado("data_vencimento"); }
        }

        [Column("pagar_id")]
        public int? PagarId
        {
            get { return pagarId; }
            set { pagarId = value; Alterado("pagar_id"); }
        }

        [Column("obs")]
        public String Obs
        {
            get { return obs; }
            set { obs = value; Alterado("obs"); }
        }

        public String Situacao
        {
            get { return situacao; }
            set { situacao = value; }
        }
    }
}
