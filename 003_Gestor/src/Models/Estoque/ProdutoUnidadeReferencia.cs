/*
 * Holds one row of produto_unidade_referencia: a barcode and a price, tied to a product and a unit
 * through ProdutoId and UnidadeId. Every setter stores its value and then raises OnPropertyChanged
 * with its own property name, so listeners inherited from ModeloBase see each change.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_unidade_referencia")]
    public class ProdutoUnidadeReferencia : ModeloBase
    {
        private string _CodigoBarra;
        [Column("codigo_barra")]
        public string CodigoBarra
        {
            get => _CodigoBarra;
            set
            {
                _CodigoBarra = value;
                OnPropertyChanged(nameof(CodigoBarra));
            }
        }

        private int _UnidadeId;
        [Column("unidade_id")]
        public int UnidadeId
        {
            get => _UnidadeId;
            set
            {
                _UnidadeId = value;
                OnPropertyChanged(nameof(UnidadeId));
            }
        }

        private int _ProdutoId;
        [Column("produto_id")]
        public int ProdutoId
        {
            get => _ProdutoId;
            set
            {
                _ProdutoId = value;
                OnPropertyChanged(nameof(ProdutoId));
            }
        }

        /// <summary>
        /// Decimal keeps the stored price exact, without the binary rounding a double would bring.
        /// </summary>
        private decimal _ValorProduto;
        [Column("valor_produto")]
        public decimal ValorProduto
        {
            get => _ValorProduto;
            set
            {
                _ValorProduto = value;
                OnPropertyChanged(nameof(ValorProduto));
            }
        }
    }
}
