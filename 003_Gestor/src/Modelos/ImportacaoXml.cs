
namespace Gestor.Modelos
{
    /// <summary>
    /// XML de nota de entrada importado, com o fornecedor e o tipo de movimentação escolhidos
    /// (ImportacaoXmlMap).
    /// </summary>
    public class ImportacaoXml : Modelo
    {
        public virtual string ChaveAcesso { get; set; }
        public virtual string FornecedorNome { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Serie { get; set; }
        public virtual decimal TotalNota { get; set; }
        public virtual string XML { get; set; }
        public virtual Correntista Fornecedor { get; set; }
        public virtual TipoMovimentacao TipoMovimentacao { get; set; }
    }

    /// <summary>
    /// Item de um XML importado, com os dados do fornecedor e o produto do sistema a que foi ligado
    /// (ImportacaoXmlItemMap).
    /// </summary>
    public class ImportacaoXmlItem : Modelo
    {
        public virtual int Sequencia { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual string DescricaoFornecedor { get; set; }
        public virtual decimal QuantidadeCompraFornecedor { get; set; }
        public virtual decimal QuantidadeVendaFornecedor { get; set; }
        public virtual string UnidadeCompraFornecedor { get; set; }
        public virtual string UnidadeVendaFornecedor { get; set; }
        public virtual decimal MargemLucro { get; set; }
        public virtual decimal ValorCompra { get; set; }
        public virtual decimal ValorCusto { get; set; }
        public virtual decimal ValorVenda { get; set; }
        public virtual decimal PercentualCusto { get; set; }
        public virtual decimal PercentualTributos { get; set; }
        public virtual ImportacaoXml ImportacaoXml { get; set; }
        public virtual Produto ProdutoSistema { get; set; }
    }
}
