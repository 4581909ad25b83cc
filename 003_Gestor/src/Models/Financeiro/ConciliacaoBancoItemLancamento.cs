/*
 * Maps one conciliacao_banco_item_lanc row, linked to its ConciliacaoBancoItem through
 * ConciliacaoBancoItemId. It records a document type, an optional document id and number, an
 * amount, a history text and optional PessoaId, CentroCustoId, PlanoContaId, ContaCorrenteId and
 * TituloId references.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("conciliacao_banco_item_lanc")]
    public class ConciliacaoBancoItemLancamento : ModeloBase
    {
        [Column("conciliacao_banco_item_id")]
        public int ConciliacaoBancoItemId { get; set; }

        /// <summary>
        /// This is nullable, so a row can carry a TipoDoc and NumeroDoc with no DocId.
        /// </summary>
        [Column("doc_id")]
        public int? DocId { get; set; }

        /// <summary>
        /// It shares this enum and most columns with ConciliacaoBancoConfigLanc, which lacks DocId
        /// and NumeroDoc.
        /// </summary>
        [Column("tipo_doc")]
        public ConciliacaoBancoTipoDocEnum TipoDoc { get; set; }

        [Column("numero_doc")]
        public string NumeroDoc { get; set; }

        [Column("centro_custo_id")]
        public int? CentroCustoId { get; set; }

        [Column("plano_conta_id")]
        public int? PlanoContaId { get; set; }

        [Column("conta_corrente_id")]
        public int? ContaCorrenteId { get; set; }

        [Column("titulo_id")]
        public int? TituloId { get; set; }

        [Column("valor")]
        public decimal Valor { get; set; }

        [Column("pessoa_id")]
        public int? PessoaId { get; set; }

        [Column("historico")]
        public string Historico { get; set; }
        
        public string CentroCustoDesc { get; set; }

        public string PlanoContaDesc { get; set; }
    }
}
