/*
 * Maps the promocao_item table, linking a promotion id to a product id with a sale price. The
 * Produto property builds a Produto lazily from ProdutoId, ProdutoDescricao and ValorVenda, and
 * assigning a Produto copies its Id back into ProdutoId. ProdutoDescricao and ValorProduto have no
 * Column attribute, and unlike the mapped properties their setters skip AddCampoAlterado.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("promocao_item")]
    public class PromocaoItem : ModeloBase
    {
        public PromocaoItem()
        {

        }

        private int _promocaoId;
        /// <summary>
        /// promoção
        /// </summary>
        [Column("promocao_id")]
        public int PromocaoId
        {
            get
            {
                return _promocaoId;
            }
            set
            {
                _promocaoId = value;
                AddCampoAlterado(nameof(PromocaoId));
            }
        }

        private Produto _produto;

        public Produto Produto
        {
            get
            {
                // Built on first read and then cached. For example, with ProdutoId 7 and
                // ValorVenda 9.90, the first read yields a Produto with Id 7 and ValorVenda 9.90.
                // A later change to ValorVenda leaves that cached object at 9.90.
                if (_produto == null)
                {
                    var x = new Produto();
                    x.Id = ProdutoId;
                    x.Descricao = ProdutoDescricao;
                    x.ValorVenda = ValorVenda;
                    _produto = x;
                }

                return _produto;
            }

            set
            {
                _produto = value;
                // Requires a non-null value, because value.Id is read. The id is assigned through
                // ProdutoId, so AddCampoAlterado receives ProdutoId.
                ProdutoId = value.Id;
            }
        }


        private int _produtoId;
        /// <summary>
        /// produto
        /// </summary>
        [Column("produto_id")]
        public int ProdutoId
        {
            get
            {
                return _produtoId;
            }
            set
            {
                _produtoId = value;
                AddCampoAlterado(nameof(ProdutoId));
            }
        }
        private decimal _valorVenda;
        [Column("valor_venda")]
        public decimal ValorVenda
        {
            get
            {
                return _valorVenda;
            }

            set
            {
                _valorVenda = value;
                AddCampoAlterado(nameof(ValorVenda));
            }
        }

        private String _produtoDescricao;

        public String ProdutoDescricao
        {
            get
            {
                return _produtoDescricao;
            }

            set
            {
                _produtoDescricao = value;
            }
        }

        private decimal _valorProduto;

        public decimal ValorProduto
        {
            get
            {
                return _valorProduto;
            }

            set
            {
                _valorProduto = value;
            }
        }
    }
}
