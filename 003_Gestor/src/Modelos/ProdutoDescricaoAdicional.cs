/*
 * Links one Produto to one DescricaoAdicional as a Modelo-derived entity that holds only these two
 * references, with no checks, so either can be null.
 */
using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    public class ProdutoDescricaoAdicional : Modelo
    {
        private Produto produto;
        private DescricaoAdicional descricaoAdicional;

        /// <summary>
        /// Leaves both references null until they are set.
        /// </summary>
        public ProdutoDescricaoAdicional()
        {
        }

        public virtual Produto Produto
        {
            get { return this.produto; }
            set { this.produto = value; }
        }

        public virtual DescricaoAdicional DescricaoAdicional
        {
            get { return this.descricaoAdicional; }
            set { this.descricaoAdicional = value; }
        }
    }
}
