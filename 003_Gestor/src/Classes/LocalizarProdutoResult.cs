/*
 * Pairs a found Produto with its DadosBalanca. Both are given to the constructor and can be
 * replaced later through the properties, and neither is checked, so nulls pass through as given.
 */
using Gestor.Models.Estoque;

namespace Gestor.Classes
{
    public class LocalizarProdutoResult
    {
        private Produto produto;
        private DadosBalanca dadosBalanca;

        public LocalizarProdutoResult(Produto produto, DadosBalanca dadosBalanca)
        {
            this.produto = produto;
            this.dadosBalanca = dadosBalanca;
        }

        public Produto Produto
        {
            get { return produto; }
            set { produto = value; }
        }

        public DadosBalanca DadosBalanca
        {
            get { return dadosBalanca; }
            set { dadosBalanca = value; }
        }
    }
}
