using Gestor.Modelos;

namespace Gestor.Classes
{
    /// <summary>
    /// Item lido do XML de uma nota fiscal (XmlNotaFiscal.Items): os dados do XML, os tributos e o
    /// produto do sistema a que o item é ligado na importação.
    /// </summary>
    public class XmlItemNotaFiscal
    {
        public Produto Produto { get; set; }
        public Produto ProdutoGestor { get; set; }
        public Produto ProdutoVinculado { get; set; }
        public Correntista Fornecedor { get; set; }
        public Correntista Status { get; set; }
        public ProdutoUnidade ProdutoUnidade { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string DescricaoProduto { get; set; }
        public int Codigo { get; set; }
        public string CodigoInterno { get; set; }
        public string CodigoEAN { get; set; }
        public string CodigoBarras { get; set; }
        public string CodigoFornecedor { get; set; }
        public string CodigoProdutoFornecedor { get; set; }
        public string NCM { get; set; }
        public string Ncm { get; set; }
        public string Cest { get; set; }
        public int CFOP { get; set; }
        public int? CFOP_Xml { get; set; }
        public string CST { get; set; }
        public string CSTICMS { get; set; }
        public int CST_IPI { get; set; }
        public string Unidade { get; set; }
        public string UnidadeComercial { get; set; }
        public string UnidadeAnterior { get; set; }
        public string Unidade_Xml { get; set; }
        public System.Xml.XmlNode Origem_Xml { get; set; }
        public string NumeroNotaFiscal { get; set; }
        public string ChaveNFes { get; set; }
        public string TipoXML { get; set; }
        public int FormaCalculo { get; set; }
        public bool Atualiza { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Quantidade_Xml { get; set; }
        public decimal QuantidadeComercial { get; set; }
        public decimal ValorUnitario { get; set; }
        public string ValorUnitarioTexto { get; set; }
        public decimal ValorUnitarioAnterior { get; set; }
        public decimal ValorUnitarioLivre { get; set; }
        public decimal VlUnitarioComercial { get; set; }
        public decimal VlUnitarioConvertido { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal VlTotalItem { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorDeducao { get; set; }
        public string Acrescimo { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal VOutrasDespesas { get; set; }
        public decimal ValorCusto { get; set; }
        public decimal VlCusto { get; set; }
        public decimal VlCustoMedio { get; set; }
        public decimal PrecoProduto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoVendaAtual { get; set; }
        public decimal PrecoMinimo { get; set; }
        public decimal PrecoAtacado { get; set; }
        public decimal PercDescontoAtacado { get; set; }
        public decimal PercDescontoMaximo { get; set; }
        public decimal PercentualDesconto { get; set; }
        public decimal PercentualII { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal PercentualICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal BaseCalculoSubstituicao { get; set; }
        public decimal ValorICMSSubstituicao { get; set; }
        public decimal BC_ICMS { get; set; }
        public decimal Aliquota_ICMS { get; set; }
        public decimal Valor_ICMS { get; set; }
        public decimal BC_IPI { get; set; }
        public decimal Aliquota_IPI { get; set; }
        public decimal Valor_IPI { get; set; }
        public decimal BC_PIS { get; set; }
        public decimal Aliquota_PIS { get; set; }
        public decimal Valor_PIS { get; set; }
        public decimal BC_COFINS { get; set; }
        public decimal Aliquota_COFINS { get; set; }
        public decimal Valor_COFINS { get; set; }
        public string VAliqIPI { get; set; }
        public string VAliqPIS { get; set; }
        public string VAliqCofins { get; set; }
        public decimal VIPI { get; set; }
        public decimal VPIS { get; set; }
        public decimal VCOFINS { get; set; }
        public string Bico { get; set; }
        public string Bomba { get; set; }
        public string TanqueCombustivel { get; set; }
        public string ENCERRANTE_INICIO { get; set; }
        public string ENCERRANTE_FIM { get; set; }
        public string DevolucaoSituacaoTributaria { get; set; }
        public string DevolucaoNumero { get; set; }
        public string DevolucaoValor { get; set; }
        public string DevolucaoMediaST { get; set; }
    }
}
