/*
 * Represents one line of a stock adjustment, stored in the ajuste_estoque_item table and reached
 * through the adjustment's item endpoint. Each column-backed property stores its value in a
 * private field and then calls OnPropertyChanged with its own name. The description properties
 * prefer the linked Produto or Unidade objects. The quantity difference is computed on every read.
 */
using Gestor.Atributos;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Endpoint("estoque/ajusteestoque/{id}/itens")]
    [Table("ajuste_estoque_item")]
    public class AjusteEstoqueItem : ModeloBase
    {
        /// <summary>
        /// Only fields behind column-mapped properties raise change notifications; cProdutoDesc and
        /// cUnidadeDesc are fallbacks that are read only when the matching object is null.
        /// </summary>
        private int cAjusteEstoqueId;
        private int cProdutoId;
        private int cUnidadeId;
        private decimal cQuantidadeInformado;
        private decimal cQuantidadeUnidade;
        private decimal cQuantidadeMovimentado;
        private string cProdutoDesc;
        private string cUnidadeDesc;

        public AjusteEstoqueItem()
        {
        }

        [Column("ajuste_estoque_id")]
        public int AjusteEstoqueId
        {
            get => cAjusteEstoqueId;
            set
            {
                cAjusteEstoqueId = value;
                OnPropertyChanged(nameof(AjusteEstoqueId));
            }
        }

        [Column("produto_id")]
        public int ProdutoId
        {
            get => cProdutoId;
            set
            {
                cProdutoId = value;
                OnPropertyChanged(nameof(ProdutoId));
            }
        }

        [Column("unidade_id")]
        public int UnidadeId
        {
            get => cUnidadeId;
            set
            {
                cUnidadeId = value;
                OnPropertyChanged(nameof(UnidadeId));
            }
        }

        /// <summary>
        /// The three quantities are set independently; no conversion between them happens in this
        /// class.
        /// </summary>
        [Column("qtde_inf")]
        public decimal QuantidadeInformado
        {
            get => cQuantidadeInformado;
            set
            {
                cQuantidadeInformado = value;
                OnPropertyChanged(nameof(QuantidadeInformado));
            }
        }

        [Column("qtde_unid")]
        public decimal QuantidadeUnidade
        {
            get => cQuantidadeUnidade;
            set
            {
                cQuantidadeUnidade = value;
                OnPropertyChanged(nameof(QuantidadeUnidade));
            }
        }

        [Column("qtde_mov")]
        public decimal QuantidadeMovimentado
        {
            get => cQuantidadeMovimentado;
            set
            {
                cQuantidadeMovimentado = value;
                OnPropertyChanged(nameof(QuantidadeMovimentado));
            }
        }

        /// <summary>
        /// Plain auto-properties with no notification, so assigning Produto or Unidade changes
        /// ProdutoDesc or UnidadeDesc without signalling it.
        /// </summary>
        public Produto Produto { get; set; }
        public Unidade Unidade { get; set; }

        /// <summary>
        /// Returns Produto.Descricao whenever Produto is loaded, so a value assigned through the
        /// setter stays hidden until Produto is null; UnidadeDesc uses Unidade.Sigla the same way.
        /// </summary>
        public string ProdutoDesc { get => Produto is not null ? Produto.Descricao : cProdutoDesc; set => cProdutoDesc = value; }
        public string UnidadeDesc { get => Unidade is not null ? Unidade.Sigla : cUnidadeDesc; set => cUnidadeDesc = value; }

        /// <summary>
        /// Has no column and raises no notification, so a change here does not signal
        /// QuantidadeDiferenca.
        /// </summary>
        public decimal QuantidadeEstoque { get; set; }
        /// <summary>
        /// For example, QuantidadeEstoque 10 and QuantidadeMovimentado 12 give -2.
        /// </summary>
        public decimal QuantidadeDiferenca => QuantidadeEstoque - QuantidadeMovimentado;

        /// <summary>
        /// Valor e saldo do estoque antes do ajuste, o valor do estoque e o código do produto, como o
        /// AjusteEstoqueController os preenche (sem coluna na tabela).
        /// </summary>
        public decimal Valor { get; set; }
        public decimal ValorEstoqueAnterior { get; set; }
        public decimal SaldoEstoqueAnterior { get; set; }
        public int ProdutoCodigo { get; set; }
    }
}
