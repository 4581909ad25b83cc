/*
 * Maps one conciliacao_banco_config_lanc row that belongs to a ConciliacaoBancoConfig through
 * ConciliacaoBancoConfigId. It holds a document type, an amount, a history text and optional
 * PessoaId, CentroCustoId, PlanoContaId, ContaCorrenteId and TituloId references.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("conciliacao_banco_config_lanc")]
    public class ConciliacaoBancoConfigLanc : ModeloBase
    {
        [Column("conciliacao_banco_config_id")]
        public int ConciliacaoBancoConfigId { get; set; }

        [Column("tipo_doc")]
        public ConciliacaoBancoTipoDocEnum TipoDoc { get; set; }

        /// <summary>
        /// Null means no link, and the other nullable ids in this class follow the same rule.
        /// </summary>
        [Column("pessoa_id")]
        public int? PessoaId { get; set; }

        [Column("centro_custo_id")]
        public int? CentroCustoId { get; set; }

        [Column("plano_conta_id")]
        public int? PlanoContaId { get; set; }

        [Column("historico")]
        public string Historico { get; set; }

        [Column("conta_corrente_id")]
        public int? ContaCorrenteId { get; set; }

        [Column("titulo_id")]
        public int? TituloId { get; set; }

        [Column("valor")]
        public decimal Valor { get; set; }

        /// <summary>
        /// Both description fields here lack a Column attribute.
        /// </summary>
        public string CentroCustoDesc { get; set; }

        public string PlanoContaDesc { get; set; }
    }
}
