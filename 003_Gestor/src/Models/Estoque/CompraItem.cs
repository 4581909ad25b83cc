/*
 * Maps one row of the compra_item table: a product and unit bought under a purchase (compra_id),
 * with quantities, purchase and discount values, gross and net values, cost and profit margins, a
 * sale price and a price-change flag. Every property with a Column attribute stores its value and
 * then reports that same column name to the inherited Alterado, so the attribute and the call must
 * match exactly. The tax fields grouped under the Obsoleto region are still mapped and reported
 * like the rest. ProdutoDesc and UnidadeDesc are the only properties with neither a Column
 * attribute nor an Alterado call.
 */
using Dapper;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Utilitarios;
using Gestor.Models.Core;
using SharpBalanca.Utilitarios;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("compra_item")]
    public class CompraItem : ModeloBase {

        private int compraId;
        private int produtoId;
        private int unidadeId;
        private decimal valorCompra;
        private decimal valorDesconto;
        /// <summary>
        /// Two quantities are kept in separate columns, qtde_unid and qtde_mov. This class holds no
        /// rule linking them, so callers must set both.
        /// </summary>
        private decimal quantidadeUnidade;
        private decimal quantidadeMovimentado;
        /// <summary>
        /// The bruto, liquido, custo and venda values are plain stored decimals. No setter here
        /// recomputes one from another or from the margins, so changing a margin leaves the other
        /// values untouched until a caller updates them.
        /// </summary>
        private decimal valorBruto;
        private decimal valorLiquido;
        private decimal margemCusto;
        private decimal valorCusto;
        private decimal margemLucro;
        private decimal valorVenda;
        /// <summary>
        /// Mapped to alterar_preco; it is false for a new item, as with any bool field.
        /// </summary>
        private bool alterarPreco;

       
        /// <summary>
        /// The tax fields from here on back the properties in the Obsoleto region; they start at 0
        /// until set.
        /// </summary>
        private decimal bcicms;
        
        private decimal aliquotaICMS;
      
        private decimal valorICMS;
       
        private decimal bcicmsst;
       
        private decimal valorICMSST;
       
        private decimal basePIS;
        
        private decimal aliquotaPIS;

        
        private decimal valorPIS;

        
        private decimal baseCOFINS;

        
        private decimal aliquotaCOFINS;

       
        private decimal valorCOFINS;
        
        
        /// <summary>
        /// These string codes start as null, not empty, for a new item.
        /// </summary>
        private string cfop;
        private string csticms;
        private string cstpis;
        private string cstcofins;
        private string produtoDesc;
        private string unidadeDesc;

        public CompraItem()
        {

        }

        [Column("compra_id")]
        public int CompraId
        {
            get { return compraId; }
            set { compraId = value; Alterado("compra_id"); }

        }

        [Column("produto_id")]
        public int ProdutoId
        {
            get { return produtoId; }
            set { produtoId = value; Alterado("produto_id"); }

        }

        [Column("unidade_id")]
        public int UnidadeId
        {
            get { return unidadeId; }
            set { unidadeId = value; Alterado("unidade_id"); }

        }

        /// <summary>
        /// ValorCompra and ValorDesconto are independent columns; this class does not subtract a
        /// discount set here from anything.
        /// </summary>
        [Column("valor_compra")]
        public decimal ValorCompra
        {
            get { return valorCompra; }
            set { valorCompra = value; Alterado("valor_compra"); }

        }

        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return valorDesconto; }
            set { valorDesconto = value; Alterado("valor_desconto"); }

        }

        /// <summary>
        /// The column name qtde_unid is abbreviated and differs from the property name, so the
        /// string passed to Alterado must be copied from the Column attribute, not derived from
        /// QuantidadeUnidade.
        /// </summary>
        [Column("qtde_unid")]
        public decimal QuantidadeUnidade
        {
            get { return quantidadeUnidade; }
            set { quantidadeUnidade = value; Alterado("qtde_unid"); }

        }

        [Column("qtde_mov")]
        public decimal QuantidadeMovimentado
        {
            get { return quantidadeMovimentado; }
            set { quantidadeMovimentado = value; Alterado("qtde_mov"); }

        }

        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get { return valorBruto; }
            set { valorBruto = value; Alterado("valor_bruto"); }

        }

        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return valorLiquido; }
            set { valorLiquido = value; Alterado("valor_liquido"); }

        }

        [Column("margem_custo")]
        public decimal MargemCusto
        {
            get { return margemCusto; }
            set { margemCusto = value; Alterado("margem_custo"); }

        }

        [Column("valor_custo")]
        public decimal ValorCusto
        {
            get { return valorCusto; }
            set { valorCusto = value; Alterado("valor_custo"); }

        }

        [Column("margem_lucro")]
        public decimal MargemLucro
        {
            get { return margemLucro; }
            set { margemLucro = value; Alterado("margem_lucro"); }

        }

        [Column("valor_venda")]
        public decimal ValorVenda
        {
            get { return valorVenda; }
            set { valorVenda = value; Alterado("valor_venda"); }

        }

        [Column("alterar_preco")]
        public bool AlterarPreco
        {
            get { return alterarPreco; }
            set { alterarPreco = value; Alterado("alterar_preco"); }

        }

        

        #region Obsoleto

        /// <summary>
        /// Despite the Obsoleto region, BCICMS and the properties after it keep their Column
        /// attributes and Alterado calls, so they are mapped and reported exactly like the fields
        /// above. Removing them changes the set of columns this model covers.
        /// </summary>
        [Column("base_icms")]
        public decimal BCICMS
        {
            get { return bcicms; }
            set { bcicms = value; Alterado("base_icms"); }

        }

        [Column("aliq_icms")]
        public decimal AliquotaICMS
        {
            get { return aliquotaICMS; }
            set { aliquotaICMS = value; Alterado("aliq_icms"); }

        }
        [Column("valor_icms")]
        public decimal ValorICMS
        {
            get { return valorICMS; }
            set { valorICMS = value; Alterado("valor_icms"); }

        }
        [Column("base_icms_st")]
        public decimal BCICMSST
        {
            get { return bcicmsst; }
            set { bcicmsst = value; Alterado("base_icms_st"); }

        }
        [Column("valor_icms_st")]
        public decimal ValorICMSST
        {
            get { return valorICMSST; }
            set { valorICMSST = value; Alterado("valor_icms_st"); }

        }
        [Column("base_pis")]
        public decimal BasePIS
        {
            get { return basePIS; }
            set { basePIS = value; Alterado("base_pis"); }

        }

        [Column("aliq_pis")]
        public decimal AliquotaPIS
        {
            get { return aliquotaPIS; }
            set { aliquotaPIS = value; Alterado("aliq_pis"); }

        }

        [Column("valor_pis")]
        public decimal ValorPIS
        {
            get { return valorPIS; }
            set { valorPIS = value; Alterado("valor_pis"); }

        }

        [Column("base_cofins")]
        public decimal BaseCOFINS
        {
            get { return baseCOFINS; }
            set { baseCOFINS = value; Alterado("base_cofins"); }

        }

        [Column("aliq_cofins")]
        public decimal AliquotaCOFINS
        {
            get { return aliquotaCOFINS; }
            set { aliquotaCOFINS = value; Alterado("aliq_cofins"); }

        }

        [Column("valor_cofins")]
        public decimal ValorCOFINS
        {
            get { return valorCOFINS; }
            set { valorCOFINS = value; Alterado("valor_cofins"); }

        }

        /// <summary>
        /// CFOP and the three CST codes are strings, so they can be null when unset, unlike the
        /// decimal tax values, which start at 0.
        /// </summary>
        [Column("cfop")]
        public string CFOP
        {
            get { return cfop; }
            set { cfop = value; Alterado("cfop"); }

        }
        [Column("cst_icms")]
        public string CSTICMS
        {
            get { return csticms; }
            set { csticms = value; Alterado("cst_icms"); }

        }
        [Column("cst_pis")]
        public string CSTPIS
        {
            get { return cstpis; }
            set { cstpis = value; Alterado("cst_pis"); }

        }
        [Column("cst_cofins")]
        public string CSTCOFINS
        {
            get { return cstcofins; }
            set { cstcofins = value; Alterado("cst_cofins"); }

        }

        #endregion

        public string ProdutoDesc
        {
            get { return produtoDesc; }
            set { produtoDesc = value; }
        }

        public string UnidadeDesc
        {
            get { return unidadeDesc; }
            set { unidadeDesc = value; }
        }
    }
}
