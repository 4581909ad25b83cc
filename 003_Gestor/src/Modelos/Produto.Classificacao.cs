/*
 * Holds a company product's classification, tax, stock, freight and cost values as plain get/set
 * properties over the class's private fields. No accessor checks or changes its value, so null
 * strings, null lists and negative amounts are stored as given. Several properties are backed by a
 * field with a different name, and other code that uses that field sees the same value.
 */
using System.Collections.Generic;
using Gestor.Interfaces;
using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    /// <summary>
    ///   Produto de uma empresa
    /// </summary>
    public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        /// <summary>
        /// The setter stores the list reference itself without copying it, so later changes to the
        /// caller's list also show up in Composicoes.
        /// </summary>
        public virtual IList<ProdutoComposicao> Composicoes { get { return composicoes; } set { composicoes = value; } }
        public virtual string DescricaoCompleta { get { return descricaoCompleta; } set { descricaoCompleta = value; } }
        public virtual IList<ProdutoDescricaoAdicional> DescricaoAdicionais { get { return descricaoAdicionais; } set { descricaoAdicionais = value; } }
        public virtual GrupoProduto Grupo { get { return grupo; } set { grupo = value; } }
        public virtual SubgrupoProduto Subgrupo { get { return subgrupo; } set { subgrupo = value; } }
        public virtual Fabricante Fabricante { get { return fabricante; } set { fabricante = value; } }
        public virtual Correntista Fornecedor { get { return correntista; } set { correntista = value; } }
        public virtual Familia Familia { get { return familia; } set { familia = value; } }
        public virtual Tributo Tributo { get { return tributo; } set { tributo = value; } }
        /// <summary>
        /// ModalidadeBC reads and writes the field codigoTributarioIcms, so a value set here is the
        /// same value that code using that field sees.
        /// </summary>
        public virtual string ModalidadeBC { get { return codigoTributarioIcms; } set { codigoTributarioIcms = value; } }
        public virtual string ModalidadeBCST { get { return codigoTributarioPis; } set { codigoTributarioPis = value; } }
        public virtual string ExIPI { get { return codigoTributarioCofins; } set { codigoTributarioCofins = value; } }
        /// <summary>
        /// Origem is kept in the field cfop, while the CFOP property uses the separate field cfop2,
        /// so setting one leaves the other as it was.
        /// </summary>
        public virtual string Origem { get { return cfop; } set { cfop = value; } }
        /// <summary>
        /// CST_PIS is stored in the field cest and CST_COFINS in codigoSituacaoTributaria.
        /// </summary>
        public virtual string CST_PIS { get { return cest; } set { cest = value; } }
        public virtual string CST_COFINS { get { return codigoSituacaoTributaria; } set { codigoSituacaoTributaria = value; } }
        public virtual string CFOP { get { return cfop2; } set { cfop2 = value; } }
        public virtual string ItemListaServico { get { return codigoBeneficioFiscal; } set { codigoBeneficioFiscal = value; } }
        public virtual string CodigoReferencia { get { return codigoEnquadramentoIpi; } set { codigoEnquadramentoIpi = value; } }
        /// <summary>
        /// Localizacao is stored in codigoServicoMunicipal, while TipoMercadoria below uses the
        /// field named localizacao.
        /// </summary>
        public virtual string Localizacao { get { return codigoServicoMunicipal; } set { codigoServicoMunicipal = value; } }
        public virtual bool NaoVendavel { get { return naoVendavel; } set { naoVendavel = value; } }
        public virtual decimal ComissaoVista { get { return comissaoVista; } set { comissaoVista = value; } }
        public virtual decimal ComissaoPrazo { get { return comissaoPrazo; } set { comissaoPrazo = value; } }
        /// <summary>
        /// EstoqueInicial is stored in the decimal field altura.
        /// </summary>
        public virtual decimal EstoqueInicial { get { return altura; } set { altura = value; } }
        public virtual int GarantiaDias { get { return diasValidade; } set { diasValidade = value; } }
        public virtual string TipoMercadoria { get { return localizacao; } set { localizacao = value; } }
        public virtual string TipoEstoque { get { return codigoOrigem; } set { codigoOrigem = value; } }
        public virtual IList<ProdutoGrade> ListaGrade { get { return grades; } set { grades = value; } }
        /// <summary>
        /// Grade and ListaGrade use separate fields, so assigning Grade does not add it to
        /// ListaGrade.
        /// </summary>
        public virtual ProdutoGrade Grade { get { return grade; } set { grade = value; } }
        public virtual decimal PercentualFrete { get { return percentualFrete; } set { percentualFrete = value; } }
        /// <summary>
        /// ValorFrete is kept in precoPromocional and ValorSeguro in precoMinimo.
        /// </summary>
        public virtual decimal ValorFrete { get { return precoPromocional; } set { precoPromocional = value; } }
        public virtual decimal ValorSeguro { get { return precoMinimo; } set { precoMinimo = value; } }
        public virtual decimal OutrasDespesas { get { return outrasDespesas; } set { outrasDespesas = value; } }
        /// <summary>
        /// Each percentage and its amount are kept in separate fields and nothing recomputes one
        /// from the other. For example, setting PercentualIPI to 10 leaves ValorIPI at its previous
        /// value.
        /// </summary>
        public virtual decimal PercentualIPI { get { return custoMedio; } set { custoMedio = value; } }
        public virtual decimal ValorIPI { get { return custoReposicao; } set { custoReposicao = value; } }
        public virtual decimal PercentualICMSST { get { return comissao; } set { comissao = value; } }
        public virtual decimal ValorICMSST { get { return descontoMaximo; } set { descontoMaximo = value; } }
        public virtual decimal PercentualImpostos { get { return acrescimoMaximo; } set { acrescimoMaximo = value; } }
        public virtual decimal ValorImpostos { get { return margemMinima; } set { margemMinima = value; } }
        public virtual decimal PercentualCustoOperacional { get { return margemMaxima; } set { margemMaxima = value; } }
        public virtual decimal ValorCustoOperacional { get { return aliquotaIcms2; } set { aliquotaIcms2 = value; } }
        /// <summary>
        /// PercentualComissao and ValorComissao are stored in aliquotaPis and aliquotaCofins, apart
        /// from ComissaoVista and ComissaoPrazo, which keep their own fields.
        /// </summary>
        public virtual decimal PercentualComissao { get { return aliquotaPis; } set { aliquotaPis = value; } }
        public virtual decimal ValorComissao { get { return aliquotaCofins; } set { aliquotaCofins = value; } }
    }
}
