/*
 * Models one line item of a fiscal note as a record mapped by Table and Column attributes to the
 * nota_fiscal_item table. Each mapped property keeps its value in a private field. On every
 * assignment it calls the inherited AdicionarModificado with the text that GetMessage returns for
 * a number specific to that column. A constructor taking a Produto seeds the item from the product
 * with a quantity of one, while gross, net and tax amounts stay at zero. UnidadeDesc,
 * TipoMercadoria and MsgFiscais carry data with no column mapping and no call to
 * AdicionarModificado.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Fiscal
{
    /// <summary>
    /// The table name comes from this attribute and each column name from the property's own Column
    /// attribute, so renaming a C# property leaves its column unchanged, while editing a Column
    /// string changes where that value is mapped.
    /// </summary>
    [Table("nota_fiscal_item")]
    public class NotaFiscalItem : ModeloBase
    {
        /// <summary>
        /// The integer ids here have no null state and read 0 until assigned, so 0 is what an unset
        /// note, product or unit id looks like.
        /// </summary>
        private int _notaFiscalId;
        private int _produtoId;
        private int _unidadeId;
        private int _sequencia;
        private string _codigoBarra;
        private string _descricao;
        private decimal _valorUnitario;
        private decimal _quantidade;
        private decimal _valorBruto;
        private decimal _valorDesconto;
        private decimal _valorLiquido;
        private string _cfop;
        private string _cstICMS;
        private decimal _baseICMS;
        private decimal _reducaoBcIcms;
        private decimal _aliquotaICMS;
        private decimal _valorICMS;
        private decimal _baseICMSST;
        private decimal _reducaoBcIcmsSt;
        private decimal _aliquotaICMSST;
        private decimal _valorICMSST;
        private string _cstPIS;
        private decimal _basePIS;
        private decimal _aliquotaPIS;
        private decimal _valorPIS;
        private string _cstCOFINS;
        private decimal _baseCOFINS;
        private decimal _aliquotaCOFINS;
        private decimal _valorCOFINS;
        private decimal _valorTributos;
        private decimal _percentualCreditoICMS;
        private decimal _valorCreditoICMS;
        private decimal _pesoBruto;
        private decimal _pesoLiquido;
        private string _codigoANP;
        private string _descricaoANP;
        /// <summary>
        /// _tributoId and _tipoMovimentacaoId are the only nullable ids, so null is a valid stored
        /// value for them, unlike the int ids above.
        /// </summary>
        private int? _tributoId;
        private int? _tipoMovimentacaoId;
        private string _ncm;
        private string _cest;
        /// <summary>
        /// Both enum fields start at the enum's zero value until a setter or the mapping assigns
        /// them.
        /// </summary>
        private ModalidadeBCEnum _modalidadeBC;
        private ModalidadeBCSTEnum _modalidadeBCST;
        private decimal _aliquotaInterna;
        private decimal _mva;
        private decimal _valorOutros;
        private string _unidadeDesc;
        private string _tipoMercadoria;
        /// <summary>
        /// Initialised to an empty list so a new item exposes a usable MsgFiscais collection
        /// without any setup.
        /// </summary>
        private List<NotaFiscalItemMsgFiscal> _msgFiscais = new List<NotaFiscalItemMsgFiscal>();

        /// <summary>
        /// Leaves every field at its default and calls no setter, so nothing is reported to
        /// AdicionarModificado, unlike the Produto constructor.
        /// </summary>
        public NotaFiscalItem() { }

        // Tabela oculta de textos (como Singletons.StringTable): os textos estão ocultos; cada número devolve o padrão do tipo (null).
        private static class message { public static string GetMessage(int indice) { return null; } }

        /// <summary>
        /// Copies identity, description, classification codes, weights and price from the product
        /// through the property setters, so each of these thirteen mapped assignments also calls
        /// AdicionarModificado. UnidadeDesc and TipoMercadoria are copied through untracked
        /// setters.
        /// </summary>
        public NotaFiscalItem(Produto produto)
        {
            // A null produto throws here, on the first access, before any field of the item is
            // set.
            ProdutoId = produto.Id;
            UnidadeId = produto.UnidadeId;
            CodigoBarra = produto.CodigoBarra;
            Descricao = produto.Descricao;
            NCM = produto.NCM;
            CEST = produto.CEST;
            CodigoANP = produto.ANPCodigo;
            DescricaoANP = produto.ANPDescricao;
            PesoBruto = produto.PesoBruto;
            PesoLiquido = produto.PesoLiquido;
            // Quantity starts at one and ValorUnitario takes the product's sale price, but
            // ValorBruto is not computed. For a ValorVenda of 12.50 the item has ValorUnitario
            // 12.50 and ValorBruto still 0.
            Quantidade = decimal.One;
            ValorUnitario = produto.ValorVenda;
            TributoId = produto.TributoId;
            UnidadeDesc = produto.UnidadeDesc;
            // Stores the text form of the product's value, so later code sees a string rather than
            // the product's own type.
            TipoMercadoria = produto.TipoMercadoria.ToString();
        }

        [Column("nota_fiscal_id")]
        public int NotaFiscalId
        {
            get { return _notaFiscalId; }
            // The pattern used by every mapped setter stores the value first and then reports.
            // There is no equality check, so assigning the same value again still calls
            // AdicionarModificado.
            set { _notaFiscalId = value; AdicionarModificado(message.GetMessage(311774)); }
        }

        [Column("produto_id")]
        public int ProdutoId
        {
            get { return _produtoId; }
            set { _produtoId = value; AdicionarModificado(message.GetMessage(45571)); }
        }

        [Column("unidade_id")]
        public int UnidadeId
        {
            get { return _unidadeId; }
            set { _unidadeId = value; AdicionarModificado(message.GetMessage(211632)); }
        }

        [Column("sequencia")]
        public int Sequencia
        {
            get { return _sequencia; }
            set { _sequencia = value; AdicionarModificado(message.GetMessage(165716)); }
        }

        [Column("codigo_barra")]
        public string CodigoBarra
        {
            get { return _codigoBarra; }
            set { _codigoBarra = value; AdicionarModificado(message.GetMessage(10410)); }
        }

        [Column("descricao")]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; AdicionarModificado(message.GetMessage(10534)); }
        }

        [Column("valor_unitario")]
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            // The unit value is stored exactly as given, with no rounding, sign check or link to
            // the product's current price.
            set { _valorUnitario = value; AdicionarModificado(message.GetMessage(45646)); }
        }

        [Column("quantidade")]
        public decimal Quantidade
        {
            get { return _quantidade; }
            // Changing Quantidade or ValorUnitario does not update ValorBruto or ValorLiquido.
            // Setting Quantidade to 3 on a 12.50 item leaves ValorBruto at whatever it held
            // before.
            set { _quantidade = value; AdicionarModificado(message.GetMessage(45986)); }
        }

        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get { return _valorBruto; }
            set { _valorBruto = value; AdicionarModificado(message.GetMessage(58070)); }
        }

        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; AdicionarModificado(message.GetMessage(58010)); }
        }

        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return _valorLiquido; }
            // ValorLiquido is an independent field, not derived here from ValorBruto minus
            // ValorDesconto, so the three can disagree if only some are assigned.
            set { _valorLiquido = value; AdicionarModificado(message.GetMessage(46098)); }
        }

        [Column("cfop")]
        public string CFOP
        {
            get { return _cfop; }
            set { _cfop = value; AdicionarModificado(message.GetMessage(167316)); }
        }

        [Column("cst_icms")]
        public string CSTICMS
        {
            get { return _cstICMS; }
            set { _cstICMS = value; AdicionarModificado(message.GetMessage(167288)); }
        }

        [Column("base_icms")]
        public decimal BaseICMS
        {
            get { return _baseICMS; }
            set { _baseICMS = value; AdicionarModificado(message.GetMessage(167359)); }
        }

        [Column("reducao_bc_icms")]
        public decimal ReducaoBcIcms
        {
            get { return _reducaoBcIcms; }
            set { _reducaoBcIcms = value; AdicionarModificado(message.GetMessage(181241)); }
        }

        [Column("aliquota_icms")]
        public decimal AliquotaICMS
        {
            get { return _aliquotaICMS; }
            set { _aliquotaICMS = value; AdicionarModificado(message.GetMessage(167420)); }
        }

        [Column("valor_icms")]
        public decimal ValorICMS
        {
            get { return _valorICMS; }
            // ValorICMS is stored as given, not calculated from BaseICMS, ReducaoBcIcms and
            // AliquotaICMS. Each base, rate and value triple in this class is kept consistent only
            // by whoever assigns it.
            set { _valorICMS = value; AdicionarModificado(message.GetMessage(167497)); }
        }

        [Column("base_icms_st")]
        public decimal BaseICMSST
        {
            get { return _baseICMSST; }
            set { _baseICMSST = value; AdicionarModificado(message.GetMessage(167566)); }
        }

        [Column("reducao_bc_icms_st")]
        public decimal ReducaoBcIcmsSt
        {
            get { return _reducaoBcIcmsSt; }
            set { _reducaoBcIcmsSt = value; AdicionarModificado(message.GetMessage(181338)); }
        }

        [Column("aliquota_icms_st")]
        public decimal AliquotaICMSST
        {
            get { return _aliquotaICMSST; }
            set { _aliquotaICMSST = value; AdicionarModificado(message.GetMessage(311921)); }
        }

        [Column("valor_icms_st")]
        public decimal ValorICMSST
        {
            get { return _valorICMSST; }
            // The ST value is likewise stored separately from BaseICMSST, AliquotaICMSST and MVA,
            // with no recalculation when any of them changes.
            set { _valorICMSST = value; AdicionarModificado(message.GetMessage(167641)); }
        }

        [Column("cst_pis")]
        public string CSTPIS
        {
            get { return _cstPIS; }
            set { _cstPIS = value; AdicionarModificado(message.GetMessage(296723)); }
        }

        [Column("base_pis")]
        public decimal BasePIS
        {
            get { return _basePIS; }
            set { _basePIS = value; AdicionarModificado(message.GetMessage(296668)); }
        }

        [Column("aliquota_pis")]
        public decimal AliquotaPIS
        {
            get { return _aliquotaPIS; }
            set { _aliquotaPIS = value; AdicionarModificado(message.GetMessage(98815)); }
        }

        [Column("valor_pis")]
        public decimal ValorPIS
        {
            get { return _valorPIS; }
            // The PIS and COFINS values below follow the same rule: a stored amount next to its
            // base and rate, with no calculation in the setter.
            set { _valorPIS = value; AdicionarModificado(message.GetMessage(168491)); }
        }

        [Column("cst_cofins")]
        public string CSTCOFINS
        {
            get { return _cstCOFINS; }
            set { _cstCOFINS = value; AdicionarModificado(message.GetMessage(296348)); }
        }

        [Column("base_cofins")]
        public decimal BaseCOFINS
        {
            get { return _baseCOFINS; }
            set { _baseCOFINS = value; AdicionarModificado(message.GetMessage(296489)); }
        }

        [Column("aliquota_cofins")]
        public decimal AliquotaCOFINS
        {
            get { return _aliquotaCOFINS; }
            set { _aliquotaCOFINS = value; AdicionarModificado(message.GetMessage(98743)); }
        }

        [Column("valor_cofins")]
        public decimal ValorCOFINS
        {
            get { return _valorCOFINS; }
            set { _valorCOFINS = value; AdicionarModificado(message.GetMessage(168541)); }
        }

        [Column("valor_tributos")]
        public decimal ValorTributos
        {
            get { return _valorTributos; }
            set { _valorTributos = value; AdicionarModificado(message.GetMessage(230298)); }
        }

        [Column("percentual_credito_icms")]
        public decimal PercentualCreditoICMS
        {
            get { return _percentualCreditoICMS; }
            set { _percentualCreditoICMS = value; AdicionarModificado(message.GetMessage(167730)); }
        }

        [Column("valor_credito_icms")]
        public decimal ValorCreditoICMS
        {
            get { return _valorCreditoICMS; }
            // The credit value is not derived from PercentualCreditoICMS, so setting a percentage
            // alone leaves the credit amount unchanged.
            set { _valorCreditoICMS = value; AdicionarModificado(message.GetMessage(167859)); }
        }

        [Column("peso_bruto")]
        public decimal PesoBruto
        {
            get { return _pesoBruto; }
            set { _pesoBruto = value; AdicionarModificado(message.GetMessage(169813)); }
        }

        [Column("peso_liquido")]
        public decimal PesoLiquido
        {
            get { return _pesoLiquido; }
            set { _pesoLiquido = value; AdicionarModificado(message.GetMessage(169867)); }
        }

        [Column("codigo_anp")]
        public string CodigoANP
        {
            get { return _codigoANP; }
            set { _codigoANP = value; AdicionarModificado(message.GetMessage(311950)); }
        }

        [Column("descricao_anp")]
        public string DescricaoANP
        {
            get { return _descricaoANP; }
            set { _descricaoANP = value; AdicionarModificado(message.GetMessage(311969)); }
        }

        [Column("tributo_id")]
        public int? TributoId
        {
            get { return _tributoId; }
            // Accepts null and still calls AdicionarModificado, so clearing the tax id is reported
            // like any other change.
            set { _tributoId = value; AdicionarModificado(message.GetMessage(240391)); }
        }

        [Column("tipo_movimentacao_id")]
        public int? TipoMovimentacaoId
        {
            get { return _tipoMovimentacaoId; }
            // A nullable id like TributoId; assigning null is allowed and reported.
            set { _tipoMovimentacaoId = value; AdicionarModificado(message.GetMessage(70278)); }
        }

        [Column("ncm")]
        public string NCM
        {
            get { return _ncm; }
            set { _ncm = value; AdicionarModificado(message.GetMessage(160091)); }
        }

        [Column("cest")]
        public string CEST
        {
            get { return _cest; }
            set { _cest = value; AdicionarModificado(message.GetMessage(240644)); }
        }

        [Column("modalidade_bc")]
        public ModalidadeBCEnum ModalidadeBC
        {
            get { return _modalidadeBC; }
            // C# enums accept any value of their underlying type, so this setter stores even a
            // number with no named ModalidadeBCEnum member.
            set { _modalidadeBC = value; AdicionarModificado(message.GetMessage(311994)); }
        }

        [Column("modalidade_bc_st")]
        public ModalidadeBCSTEnum ModalidadeBCST
        {
            get { return _modalidadeBCST; }
            // Same as ModalidadeBC: no range check on the assigned enum value before it is stored
            // and reported.
            set { _modalidadeBCST = value; AdicionarModificado(message.GetMessage(312019)); }
        }

        [Column("aliquota_interna")]
        public decimal AliquotaInterna
        {
            get { return _aliquotaInterna; }
            set { _aliquotaInterna = value; AdicionarModificado(message.GetMessage(239723)); }
        }

        [Column("mva")]
        public decimal MVA
        {
            get { return _mva; }
            set { _mva = value; AdicionarModificado(message.GetMessage(312048)); }
        }

        [Column("valor_outros")]
        public decimal ValorOutros
        {
            get { return _valorOutros; }
            // A plain stored amount, not added to ValorLiquido or any total inside this class.
            set { _valorOutros = value; AdicionarModificado(message.GetMessage(312055)); }
        }

        /// <summary>
        /// Has no Column attribute and never calls AdicionarModificado, so setting it reports no
        /// change.
        /// </summary>
        public string UnidadeDesc
        {
            get { return _unidadeDesc; }
            set { _unidadeDesc = value; }
        }

        /// <summary>
        /// Kept as a string and, like UnidadeDesc, neither mapped nor reported when it changes.
        /// </summary>
        public string TipoMercadoria
        {
            get { return _tipoMercadoria; }
            set { _tipoMercadoria = value; }
        }

        /// <summary>
        /// The setter replaces the list reference without copying, and it accepts null, after which
        /// the getter returns null instead of the initial empty list.
        /// </summary>
        public List<NotaFiscalItemMsgFiscal> MsgFiscais
        {
            get { return _msgFiscais; }
            set { _msgFiscais = value; }
        }

        /// <summary>
        /// Frete do item: a nota não rateia o frete pelos itens (não há coluna), então é zero.
        /// </summary>
        public decimal ValorFrete => 0m;
    }
}
