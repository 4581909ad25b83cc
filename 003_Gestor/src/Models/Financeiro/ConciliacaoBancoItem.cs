/*
 * Maps one conciliacao_banco_item row under a ConciliacaoBanco via ConciliacaoBancoId, holding a
 * document, a transaction code, a date, a description, an amount and an item status. Its
 * ConciliacaoBancoItemLancamento rows sit in Lancamentos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("conciliacao_banco_item")]
    public class ConciliacaoBancoItem : ModeloBase
    {
        [Column("conciliacao_banco_id")]
        public int ConciliacaoBancoId { get; set; }

        [Column("documento")]
        public string Documento { get; set; }

        [Column("codigo_transacao")]
        public string CodigoTransacao { get; set; }

        [Column("data_lanc")]
        public DateTime DataLanc { get; set; }

        [Column("descricao")]
        public string Descricao { get; set; }

        [Column("valor")]
        public decimal Valor { get; set; }

        /// <summary>
        /// This uses a separate enum from the header's SituacaoConciliacaoEnum and gets no default
        /// in code, unlike ConciliacaoBanco.Situacao, so it holds the enum's zero value until
        /// assigned.
        /// </summary>
        [Column("situacao")]
        public SituacaoConciliacaoBancoItemEnum Situacao { get; set; }

        // Relacionamentos.
        public List<ConciliacaoBancoItemLancamento> Lancamentos { get; set; } = new List<ConciliacaoBancoItemLancamento>();
    }
}
