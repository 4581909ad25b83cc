/*
 * Maps one row of the produto_fornecedor table, pairing a product id and a supplier id with a
 * supplier-side product code and a conversion factor. Every setter stores the value and then
 * passes the property name to AddCampoAlterado, inherited from ModeloBase. Only an assignment
 * through a property reaches that call; writing a backing field directly does not.
 */
using Gestor.Atributos;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_fornecedor")]
    public class ProdutoFornecedor : ModeloBase
    {
        /// <summary>
        /// Sets nothing, so every field starts at its type default: 0 for both ids and
        /// FatorConversao, and null for CodigoProduto.
        /// </summary>
        public ProdutoFornecedor()
        {

        }

        private int _produtoId;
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
                // There is no equality check, so assigning the same value again still calls
                // AddCampoAlterado each time.
                AddCampoAlterado(nameof(ProdutoId));
            }
        }

        private int _fornecedorId;
        [Column("fornecedor_id")]
        public int FornecedorId
        {
            get
            {
                return _fornecedorId;
            }

            set
            {
                _fornecedorId = value;
                AddCampoAlterado(nameof(FornecedorId));
            }
        }

        private string _codigoProduto;
        [Column("codigo_produto")]
        public string CodigoProduto
        {
            get
            {
                return _codigoProduto;
            }

            set
            {
                _codigoProduto = value;
                AddCampoAlterado(nameof(CodigoProduto));
            }
        }

        private decimal _fatorConversao;
        [Column("fator_conversao")]
        public decimal FatorConversao
        {
            get
            {
                return _fatorConversao;
            }

            set
            {
                _fatorConversao = value;
                AddCampoAlterado(nameof(FatorConversao));
            }
        }
    }
}
