// Written from its callers (frmMontarComposicaoProduto).
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor
{
    public static class DaoProduto
    {
        /// <summary>
        /// Localiza o produto pelo código digitado: a referência (CodigoReferencia) primeiro, senão o código numérico.
        /// Com produtoPrincipal, o próprio produto principal não é devolvido (não compõe a si mesmo).
        /// </summary>
        public static Produto LocalizarPorCodigo(string codigo, bool somenteAtivos, Produto produtoPrincipal)
        {
            if (string.IsNullOrWhiteSpace(codigo))
                return null;
            codigo = codigo.Trim();

            Produto produto = Consultar(Restrictions.Eq(nameof(Produto.CodigoReferencia), codigo), somenteAtivos, produtoPrincipal);
            int id;
            if (produto == null && int.TryParse(codigo, out id))
                produto = Consultar(Restrictions.Eq(nameof(Produto.Id), id), somenteAtivos, produtoPrincipal);
            return produto;
        }

        private static Produto Consultar(ICriterion filtro, bool somenteAtivos, Produto produtoPrincipal)
        {
            var criteria = SessionFactory.GetSession().CreateCriteria<Produto>().Add(filtro);
            if (somenteAtivos)
                criteria.Add(Restrictions.Eq(nameof(Produto.Inativo), false));
            if (produtoPrincipal != null)
                criteria.Add(Restrictions.Not(Restrictions.Eq(nameof(Produto.Id), produtoPrincipal.Id)));
            return criteria.SetMaxResults(1).UniqueResult<Produto>();
        }
    }
}
