/*
 * Holds one returned line of an OrcamentoDevolucao, mapped to orcamento_devolucao_item. Each
 * mapped quantity, value and link property stores its field and calls the inherited
 * AlterarRegistro with its name on every set, even when the value is unchanged. DevolucaoId is the
 * property behind the orcamento_devolucao_id column, and OrcamentoItemId links to the item it
 * returns.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Venda
{
    [Table("orcamento_devolucao_item")]
    public class OrcamentoDevolucaoItem : ModeloBase
    {
        private decimal _Quantidade;
        [Column("quantidade")]
        public decimal Quantidade
        {
            get => _Quantidade;
            set
            {
                _Quantidade = value;
                AlterarRegistro("Quantidade");
            }
        }
        private decimal _ValorUnitario;
        [Column("valor_unitario")]
        public decimal ValorUnitario
        {
            get => _ValorUnitario;
            set
            {
                _ValorUnitario = value;
                AlterarRegistro("ValorUnitario");
            }
        }
        private decimal _ValorLiquido;
        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get => _ValorLiquido;
            set
            {
                _ValorLiquido = value;
                AlterarRegistro("ValorLiquido");
            }
        }
        private int _DevolucaoId;
        [Column("orcamento_devolucao_id")]
        public int DevolucaoId
        {
            get => _DevolucaoId;
            set
            {
                _DevolucaoId = value;
                AlterarRegistro("DevolucaoId");
            }
        }
        private int _OrcamentoItemId;
        [Column("orcamento_item_id")]
        public int OrcamentoItemId
        {
            get => _OrcamentoItemId;
            set
            {
                _OrcamentoItemId = value;
                AlterarRegistro("OrcamentoItemId");
            }
        }
        /// <summary>
        /// The balance, product and original-sale figures have no Column attribute or
        /// AlterarRegistro call, so editing them records no change.
        /// </summary>
        public decimal QuantidadeSaldo { get; set; }
        public int ProdutoId { get; set; }
        public string ProdutoDescricao { get; set; }
        public decimal QuantidadeVenda { get; set; }
        public decimal TotalVenda { get; set; }
    }
}
