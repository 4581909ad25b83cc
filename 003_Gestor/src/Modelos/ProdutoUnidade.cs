using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    /// <summary>
    /// Entidade responsável por representar a unidade de um produto
    /// </summary>
    [ClasseSincronizavel]
    public class ProdutoUnidade : Modelo
    {
        /// <summary>
        /// Contrutor ProdutoUnidade com valor padrão
        /// </summary>
        public ProdutoUnidade()
        {
            // New units default to division by the conversion factor. For example, 20 with
            // FatorConversao 10 gives 2. TipoCalculo stores the TJuncao value as a string, so
            // other values must come from TJuncao as well.
            TipoCalculo = TJuncao.Divide;
        }
        
        /// <summary>
        /// Produto referente a unidade
        /// </summary>
        public virtual Produto Produto { get; set; }

        /// <summary>
        /// Representa a unidade do produto que pode 
        /// ser vendida ou comprada diferente da padrão de controle de estoque
        /// Ex.: 
        /// UnidadeEstoque => PC
        /// ProdutoUnidade => UN => 10 PC = 1 UN => FatorConversao = 10
        /// </summary>
        public virtual Unidade Unidade { get; set; }

        /// <summary>
        /// Fator de conversão da unidade da produto para a unidade de estoque
        /// Ex.:
        /// UnidadeEstoque => PC
        /// ProdutoUnidade => UN => 10 PC = 1 UN => FatorConversao = 10
        /// </summary>
        public virtual decimal FatorConversao { get; set; }

        /// <summary>
        /// Tipo de calculo baseado no fator de conversão (Multiplicação ou Divisão)
        /// </summary>
        public virtual string TipoCalculo { get; set; }
    }
}
