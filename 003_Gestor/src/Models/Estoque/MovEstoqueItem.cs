/*
 * Holds one line item of a stock movement as a plain data record mapped to the mov_estoque_item
 * table through data-annotation attributes. Each mapped property is backed by a private field, and
 * its setter stores the value and then calls NotifyPropertyChanged, inherited from ModeloBase,
 * with the property's own name. The class does no arithmetic and no validation. Totals, tax
 * amounts and the paired current/new price fields are only stored as whatever the caller assigns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// The Table attribute fixes the database table name independently of the class name, so
    /// renaming the class does not change the table it maps to.
    /// </summary>
    [Table("mov_estoque_item")]
    public class MovEstoqueItem : ModeloBase
    {
        /// <summary>
        /// The four int keys default to 0 until assigned, and nothing here checks that they point
        /// at existing rows.
        /// </summary>
        private int _movEstoqueId;
        private int _produtoId;
        private int _tipoMovimentacaoId;
        private int _unidadeId;
        /// <summary>
        /// Every decimal field starts at 0 because the constructor sets nothing. A freshly created
        /// item therefore reports zero quantity, values and taxes rather than "unknown".
        /// </summary>
        private decimal _quantidade;
        private decimal _valorCompra;
        private decimal _novoValorCompra;
        private decimal _valorCusto;
        private decimal _novoValorCusto;
        private decimal _percentualCusto;
        private decimal _novoPercentualCusto;
        private decimal _margemLucro;
        private decimal _novoMargemLucro;
        private decimal _valorVenda;
        private decimal _novoValorVenda;
        private decimal _valorBruto;
        private decimal _valorDesconto;
        private decimal _valorOutrasDespesas;
        private decimal _valorLiquido;
        private decimal _baseICMS;
        private decimal _aliquotaICMS;
        private decimal _valorICMS;
        private decimal _baseICMSST;
        private decimal _valorICMSST;
        private decimal _baseIPI;
        private decimal _valorIPI;
        private decimal _basePIS;
        private decimal _aliquotaPIS;
        private decimal _valorPIS;
        private decimal _baseCOFINS;
        private decimal _aliquotaCOFINS;
        private decimal _valorCOFINS;
        /// <summary>
        /// The string fields start as null, not as empty strings, so code reading CFOP, the CST
        /// codes or CodigoFornecedor on a new item must handle null.
        /// </summary>
        private string _cfop;
        private string _cstICMS;
        private string _cstPIS;
        private string _cstCOFINS;
        private string _cstIPI;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _atualizar;
        private string _codigoFornecedor;

        /// <summary>
        /// Performs no initialization, so every property keeps its type default until a caller or a
        /// mapper fills it.
        /// </summary>
        public MovEstoqueItem()
        {
        }

        /// <summary>
        /// Each setter assigns and then notifies, so listeners see the new value when the
        /// notification arrives. The notification fires on every assignment, even when the value is
        /// unchanged. nameof keeps the reported name in step with the property if it is renamed,
        /// while the Column attribute keeps the stored column name fixed.
        /// </summary>
        [Column("mov_estoque_id")]
        public int MovEstoqueId { get => _movEstoqueId; set { _movEstoqueId = value; NotifyPropertyChanged(nameof(MovEstoqueId)); } }
        
        [Column("produto_id")]
        public int ProdutoId { get => _produtoId; set { _produtoId = value; NotifyPropertyChanged(nameof(ProdutoId)); } }
        
        [Column("tipo_movimentacao_id")]
        public int TipoMovimentacaoId { get => _tipoMovimentacaoId; set { _tipoMovimentacaoId = value; NotifyPropertyChanged(nameof(TipoMovimentacaoId)); } }
        
        [Column("unidade_id")]
        public int UnidadeId { get => _unidadeId; set { _unidadeId = value; NotifyPropertyChanged(nameof(UnidadeId)); } }

        /// <summary>
        /// Quantidade has no range check, so zero or negative quantities are stored as given.
        /// </summary>
        [Column("quantidade")]
        public decimal Quantidade { get => _quantidade; set { _quantidade = value; NotifyPropertyChanged(nameof(Quantidade)); } }

        [Column("valor_compra")]
        public decimal ValorCompra { get => _valorCompra; set { _valorCompra = value; NotifyPropertyChanged(nameof(ValorCompra)); } }

        /// <summary>
        /// Each "Novo" property is stored separately from its counterpart, for example
        /// NovoValorCompra beside ValorCompra. Setting one never updates the other.
        /// </summary>
        [Column("novo_valor_compra")]
        public decimal NovoValorCompra { get => _novoValorCompra; set { _novoValorCompra = value; NotifyPropertyChanged(nameof(NovoValorCompra)); } }

        [Column("valor_custo")]
        public decimal ValorCusto { get => _valorCusto; set { _valorCusto = value; NotifyPropertyChanged(nameof(ValorCusto)); } }

        [Column("novo_valor_custo")]
        public decimal NovoValorCusto { get => _novoValorCusto; set { _novoValorCusto = value; NotifyPropertyChanged(nameof(NovoValorCusto)); } }

        [Column("percentual_custo")]
        public decimal PercentualCusto { get => _percentualCusto; set { _percentualCusto = value; NotifyPropertyChanged(nameof(PercentualCusto)); } }

        [Column("novo_percentual_custo")]
        public decimal NovoPercentualCusto { get => _novoPercentualCusto; set { _novoPercentualCusto = value; NotifyPropertyChanged(nameof(NovoPercentualCusto)); } }

        [Column("margem_lucro")]
        public decimal MargemLucro { get => _margemLucro; set { _margemLucro = value; NotifyPropertyChanged(nameof(MargemLucro)); } }

        [Column("novo_margem_lucro")]
        public decimal NovoMargemLucro { get => _novoMargemLucro; set { _novoMargemLucro = value; NotifyPropertyChanged(nameof(NovoMargemLucro)); } }

        [Column("valor_venda")]
        public decimal ValorVenda { get => _valorVenda; set { _valorVenda = value; NotifyPropertyChanged(nameof(ValorVenda)); } }

        [Column("novo_valor_venda")]
        public decimal NovoValorVenda { get => _novoValorVenda; set { _novoValorVenda = value; NotifyPropertyChanged(nameof(NovoValorVenda)); } }

        /// <summary>
        /// ValorBruto, ValorDesconto, ValorOutrasDespesas and ValorLiquido are independent. For
        /// example, setting ValorBruto to 100 and ValorDesconto to 10 leaves ValorLiquido at
        /// whatever it held before, which is 0 on a new item.
        /// </summary>
        [Column("valor_bruto")]
        public decimal ValorBruto { get => _valorBruto; set { _valorBruto = value; NotifyPropertyChanged(nameof(ValorBruto)); } }

        [Column("valor_desconto")]
        public decimal ValorDesconto { get => _valorDesconto; set { _valorDesconto = value; NotifyPropertyChanged(nameof(ValorDesconto)); } }

        [Column("valor_outras_despesas")]
        public decimal ValorOutrasDespesas { get => _valorOutrasDespesas; set { _valorOutrasDespesas = value; NotifyPropertyChanged(nameof(ValorOutrasDespesas)); } }

        [Column("valor_liquido")]
        public decimal ValorLiquido { get => _valorLiquido; set { _valorLiquido = value; NotifyPropertyChanged(nameof(ValorLiquido)); } }

        /// <summary>
        /// The tax groups follow the same pattern: base, rate where present, and amount are all
        /// stored independently. ICMS, PIS and COFINS carry a rate field, while ICMS ST and IPI
        /// have only a base and an amount. Assigning BaseICMS and AliquotaICMS does not compute
        /// ValorICMS.
        /// </summary>
        [Column("base_icms")]
        public decimal BaseICMS { get => _baseICMS; set { _baseICMS = value; NotifyPropertyChanged(nameof(BaseICMS)); } }

        [Column("aliquota_icms")]
        public decimal AliquotaICMS { get => _aliquotaICMS; set { _aliquotaICMS = value; NotifyPropertyChanged(nameof(AliquotaICMS)); } }

        [Column("valor_icms")]
        public decimal ValorICMS { get => _valorICMS; set { _valorICMS = value; NotifyPropertyChanged(nameof(ValorICMS)); } }

        [Column("base_icms_st")]
        public decimal BaseICMSST { get => _baseICMSST; set { _baseICMSST = value; NotifyPropertyChanged(nameof(BaseICMSST)); } }

        [Column("valor_icms_st")]
        public decimal ValorICMSST { get => _valorICMSST; set { _valorICMSST = value; NotifyPropertyChanged(nameof(ValorICMSST)); } }

        [Column("base_ipi")]
        public decimal BaseIPI { get => _baseIPI; set { _baseIPI = value; NotifyPropertyChanged(nameof(BaseIPI)); } }

        [Column("valor_ipi")]
        public decimal ValorIPI { get => _valorIPI; set { _valorIPI = value; NotifyPropertyChanged(nameof(ValorIPI)); } }

        [Column("base_pis")]
        public decimal BasePIS { get => _basePIS; set { _basePIS = value; NotifyPropertyChanged(nameof(BasePIS)); } }

        [Column("aliquota_pis")]
        public decimal AliquotaPIS { get => _aliquotaPIS; set { _aliquotaPIS = value; NotifyPropertyChanged(nameof(AliquotaPIS)); } }

        [Column("valor_pis")]
        public decimal ValorPIS { get => _valorPIS; set { _valorPIS = value; NotifyPropertyChanged(nameof(ValorPIS)); } }

        [Column("base_cofins")]
        public decimal BaseCOFINS { get => _baseCOFINS; set { _baseCOFINS = value; NotifyPropertyChanged(nameof(BaseCOFINS)); } }

        [Column("aliquota_cofins")]
        public decimal AliquotaCOFINS { get => _aliquotaCOFINS; set { _aliquotaCOFINS = value; NotifyPropertyChanged(nameof(AliquotaCOFINS)); } }

        [Column("valor_cofins")]
        public decimal ValorCOFINS { get => _valorCOFINS; set { _valorCOFINS = value; NotifyPropertyChanged(nameof(ValorCOFINS)); } }

        /// <summary>
        /// The fiscal code strings are stored exactly as assigned, with no length or format check
        /// here.
        /// </summary>
        [Column("cfop")]
        public string CFOP { get => _cfop; set { _cfop = value; NotifyPropertyChanged(nameof(CFOP)); } }

        [Column("cst_icms")]
        public string CST_ICMS { get => _cstICMS; set { _cstICMS = value; NotifyPropertyChanged(nameof(CST_ICMS)); } }

        [Column("cst_pis")]
        public string CST_PIS { get => _cstPIS; set { _cstPIS = value; NotifyPropertyChanged(nameof(CST_PIS)); } }

        [Column("cst_cofins")]
        public string CST_COFINS { get => _cstCOFINS; set { _cstCOFINS = value; NotifyPropertyChanged(nameof(CST_COFINS)); } }

        [Column("cst_ipi")]
        public string CST_IPI { get => _cstIPI; set { _cstIPI = value; NotifyPropertyChanged(nameof(CST_IPI)); } }

        /// <summary>
        /// Atualizar is persisted to its own column like the other properties. This class does not
        /// read it.
        /// </summary>
        [Column("atualizar")]
        public bool Atualizar { get => _atualizar; set { _atualizar = value; NotifyPropertyChanged(nameof(Atualizar)); } }
        
        [Column("codigo_fornecedor")]
        public string CodigoFornecedor { get => _codigoFornecedor; set { _codigoFornecedor = value; NotifyPropertyChanged(nameof(CodigoFornecedor)); } }

        /// <summary>
        /// Unlike every other property, ProdutoDescricao has no Column attribute and no backing
        /// field. Its setter does not call NotifyPropertyChanged, so assigning it raises no change
        /// notification from this class.
        /// </summary>
        public string ProdutoDescricao { get; set; }
    }
}
