/*
 * Maps one conciliacao_banco_config row: a required description and a decimal value, with an
 * optional bank account id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("conciliacao_banco_config")]
    public class ConciliacaoBancoConfig : ModeloBase
    {
        [Column("conta_corrente_id")]
        public int? ContaCorrenteId { get; set; }

        /// <summary>
        /// Validation rejects null, empty or whitespace-only text with the message given here.
        /// </summary>
        [Column("descricao")]
        [Required(ErrorMessage = "O campo Descrição é obrigatório.")]
        public string Descricao { get; set; }

        [Column("valor")]
        public decimal Valor { get; set; }
    }
}
