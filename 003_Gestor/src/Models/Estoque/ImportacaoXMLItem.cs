/*
 * Holds one line item of an imported XML purchase document as a row of importacao_xml_item, tied
 * to its header through ImportacaoXMLId. It keeps two views of the goods side by side: what the
 * supplier sent (code, EAN, description, unit, NCM, CFOP, CST) and the local product it is linked
 * to (id, name, unit). It also keeps pricing values (purchase, cost margin, cost, profit margin,
 * sale), quantities, a movement type and a price-change flag. Each mapped setter stores its value
 * and raises a change notification through ModeloBase, so edits show up at once in bound views.
 * The Produto navigation property holds the loaded product object but is not tied to a column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// The Table and Column attributes set the database names, and several of them differ from the
    /// property names.
    /// </summary>
    [Table("importacao_xml_item")]
    public class ImportacaoXMLItem : ModeloBase
    {
        /// <summary>
        /// Holds the id of the parent import header that this line belongs to.
        /// </summary>
        private int _importacaoXMLId;

        /// <summary>
        /// Nullable, so a line can exist before it is linked to a local product; the supplier
        /// fields still describe it.
        /// </summary>
        private int? _produtoId;

        private string _produtoNome;

        /// <summary>
        /// Nullable, so a line can be stored with no local unit chosen.
        /// </summary>
        private int? _produtoUnidadeId;

        /// <summary>
        /// Position of the line within the imported document, stored in num_item.
        /// </summary>
        private int _numItem;

        /// <summary>
        /// These supplier fields keep the data as it came in the document, separate from the local
        /// product fields above.
        /// </summary>
        private string _fornecedorCodigo;

        private string _fornecedorEAN;

        private string _fornecedorDescricao;

        private string _fornecedorUnidade;

        /// <summary>
        /// The five pricing values are stored side by side; this class holds them but does not
        /// compute one from another, so callers must keep them consistent.
        /// </summary>
        private decimal _valorCompra;

        private decimal _margemCusto;

        private decimal _valorCusto;
             
        private decimal _margemLucro;
                
        private decimal _valorVenda;

        /// <summary>
        /// Quantity per unit and moved quantity are decimals, so fractional amounts are allowed.
        /// </summary>
        private decimal _quantidadeUnidade;

        private decimal _quantidadeMovimentado;

        private string _nCM;

        /// <summary>
        /// Nullable here, while the header's TipoMovimentacaoId is a plain int, so a line may carry
        /// no movement type of its own.
        /// </summary>
        private int? _tipoMovimentacaoId;

        private bool _alterarPreco;

        private string _cFOP;

        private string _cST;

        /// <summary>
        /// Product object loaded for this line; it is separate from _produtoId, and setting one
        /// does not update the other.
        /// </summary>
        private Produto _produto;

        /// <summary>
        /// Leaves every field at its default: ids and strings null, decimals zero, and AlterarPreco
        /// false.
        /// </summary>
        public ImportacaoXMLItem()
        {

        }

        [Column("importacao_xml_id")]
        public int ImportacaoXMLId
        {
            get
            {
                return _importacaoXMLId;
            }

            set
            {
                _importacaoXMLId = value;
                NotifyPropertyChanged("ImportacaoXMLId");
            }
        }

        [Column("produto_id")]
        public int? ProdutoId
        {
            get
            {
                return _produtoId;
            }

            set
            {
                _produtoId = value;
                NotifyPropertyChanged("ProdutoId");
            }
        }
        /// <summary>
        /// Local product name, stored separately from the supplier's description of the same line.
        /// </summary>
        [Column("produto_nome")]
        public string ProdutoNome
        {
            get
            {
                return _produtoNome;
            }

            set
            {
                _produtoNome = value;
                NotifyPropertyChanged("ProdutoNome");
            }
        }

        [Column("produto_unidade_id")]
        public int? ProdutoUnidadeId
        {
            get
            {
                return _produtoUnidadeId;
            }

            set
            {
                _produtoUnidadeId = value;
                NotifyPropertyChanged("ProdutoUnidadeId");
            }
        
    }

        [Column("num_item")]
        public int NumItem
        {
            get
            {
                return _numItem;
            }

            set
            {
                _numItem = value;
                NotifyPropertyChanged("NumItem");
            }
        }

        [Column("fornecedor_codigo")]
        public string FornecedorCodigo
        {
            get
            {
                return _fornecedorCodigo;
            }

            set
            {
                _fornecedorCodigo = value;
                NotifyPropertyChanged("FornecedorCodigo");
            }
        }

        [Column("fornecedor_ean")]
        public string FornecedorEAN
        {
            get
            {
                return _fornecedorEAN;
            }

            set
            {
                _fornecedorEAN = value;
                NotifyPropertyChanged("FornecedorEAN");
            }
        }

        [Column("fornecedor_descricao")]
        public string FornecedorDescricao
        {
            get
            {
                return _fornecedorDescricao;
            }

            set
            {
                _fornecedorDescricao = value;
                NotifyPropertyChanged("FornecedorDescricao");
            }
        }

        [Column("fornecedor_unidade")]
        public string FornecedorUnidade
        {
            get
            {
                return _fornecedorUnidade;
            }

            set
            {
                _fornecedorUnidade = value;
                NotifyPropertyChanged("FornecedorUnidade");
            }
        }

        /// <summary>
        /// Each decimal money or margin field starts at zero until a caller sets it.
        /// </summary>
        [Column("valor_compra")]
        public decimal ValorCompra
        {
            get
            {
                return _valorCompra;
            }

            set
            {
                _valorCompra = value;
                NotifyPropertyChanged("ValorCompra");
            }
        }

        [Column("margem_custo")]
        public decimal MargemCusto
        {
            get
            {
                return _margemCusto;
            }

            set
            {
                _margemCusto = value;
                NotifyPropertyChanged("MargemCusto");
            }
        }

        [Column("valor_custo")]
        public decimal ValorCusto
        {
            get
            {
                return _valorCusto;
            }

            set
            {
                _valorCusto = value;
                NotifyPropertyChanged("ValorCusto");
            }
        }

        [Column("margem_lucro")]
        public decimal MargemLucro
        {
            get
            {
                return _margemLucro;
            }

            set
            {
                _margemLucro = value;
                NotifyPropertyChanged("MargemLucro");
            }
        }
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
                NotifyPropertyChanged("ValorVenda");
            }
        }

        /// <summary>
        /// The column name is shortened to qtde_unid, so queries on the table must use that name.
        /// </summary>
        [Column("qtde_unid")]
        public decimal QuantidadeUnidade
        {
            get
            {
                return _quantidadeUnidade;
            }

            set
            {
                _quantidadeUnidade = value;
                NotifyPropertyChanged("QuantidadeUnidade");
            }
        }

        /// <summary>
        /// Stored in the qtde_mov column.
        /// </summary>
        [Column("qtde_mov")]
        public decimal QuantidadeMovimentado
        {
            get
            {
                return _quantidadeMovimentado;
            }

            set
            {
                _quantidadeMovimentado = value;
                NotifyPropertyChanged("QuantidadeMovimentado");
            }
        }

        /// <summary>
        /// The NCM code is kept as text, so leading zeros are preserved.
        /// </summary>
        [Column("ncm")]
        public string NCM
        {
            get
            {
                return _nCM;
            }

            set
            {
                _nCM = value;
                NotifyPropertyChanged("NCM");
            }
        }

        [Column("tipo_movimentacao_id")]
        public int? TipoMovimentacaoId
        {
            get
            {
                return _tipoMovimentacaoId;
            }

            set
            {
                _tipoMovimentacaoId = value;
                NotifyPropertyChanged("TipoMovimentacaoId");
            }
        }

        /// <summary>
        /// The property is AlterarPreco but the column is atualizar_preco; both names must be kept
        /// as they are for the mapping to work.
        /// </summary>
        [Column("atualizar_preco")]
        public bool AlterarPreco
        {
            get
            {
                return _alterarPreco;
            }

            set
            {
                _alterarPreco = value;
                NotifyPropertyChanged("AlterarPreco");
            }
        }

        /// <summary>
        /// CFOP and CST codes are kept as the text that was given.
        /// </summary>
        [Column("cfop")]
        public string CFOP
        {
            get
            {
                return _cFOP;
            }

            set
            {
                _cFOP = value;
                NotifyPropertyChanged("CFOP");
            }
        }

        [Column("cst")]
        public string CST
        {
            get
            {
                return _cST;
            }

            set
            {
                _cST = value;
                NotifyPropertyChanged("CST");
            }
        }

        /// <summary>
        /// Has no Column attribute, and its setter raises no change notification, unlike the mapped
        /// properties.
        /// </summary>
        public Produto Produto
        {
            get
            {
                return _produto;
            }

            set
            {
                _produto = value;
            }
        }
    }
}
