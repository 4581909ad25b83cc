/*
 * Maps one conciliacao_banco row holding a bank account id, two timestamps, a file kept as raw
 * bytes, a date range and a status, with its child ConciliacaoBancoItem rows held in Items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("conciliacao_banco")]
    public class ConciliacaoBanco : ModeloBase
    {
        /// <summary>
        /// New instances start as Pendente, so a status is set even if callers never assign one.
        /// </summary>
        public ConciliacaoBanco()
        {
            Situacao = SituacaoConciliacaoEnum.Pendente;
        }

        [Column("conta_corrente_id")]
        public int ContaCorrenteId { get; set; }

        [Column("dh_lancamento")]
        public DateTime DhLancamento { get; set; }

        [Column("arquivo")]
        public byte[] Arquivo { get; set; }

        [Column("data_inicial")]
        public DateTime DataInicial { get; set; }

        [Column("data_final")]
        public DateTime DataFinal { get; set; }

        [Column("situacao")]
        public SituacaoConciliacaoEnum Situacao { get; set; }

        /// <summary>
        /// Unlike the fields above, this property carries no Column attribute.
        /// </summary>
        public string ContaCorrenteDesc { get; set; }

        // Relacionamentos.

        public List<ConciliacaoBancoItem> Items { get; set; } = new List<ConciliacaoBancoItem>();
    }
}
