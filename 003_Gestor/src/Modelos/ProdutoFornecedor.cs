using System.Xml.Serialization;

namespace Gestor.Modelos
{
    /// <summary>
    /// Representa um produto e suas condições de fornecimento através de um fornecedor específico.
    /// </summary>
    [ClasseSincronizavel]
    public class ProdutoFornecedor : Modelo
    {
        #region Construtores

        /// <summary>
        /// Construtor da classe <see cref="ProdutoFornecedor"/>
        /// </summary>
        public ProdutoFornecedor() { }

        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Produto cadastrado no sistema que será fornecido pelo fornecedor
        /// </summary>
        public virtual Produto Produto { get; set; }

        /// <summary>
        /// Fornecedor cadastrado - Um cliente que realiza vendas de produtos ao seu negócio
        /// </summary>
        public virtual Correntista Fornecedor { get; set; }

        /// <summary>
        /// Código de identificação do produto designado pelo fornecedor
        /// </summary>
        public virtual string CodigoProduto { get; set; }

        /// <summary>
        /// Fator de conversão da unidade fornecida para a unidade cadastrada no produto.
        /// Ex.: 1 caixa de 10 unidades -> FatorConversao = 10;
        /// </summary>
        public virtual decimal FatorConversao { get; set; }

        #endregion Propriedades
     
    }
}
