/*
 * Reads product data with raw SQL through Dapper. It returns the units linked to a product in
 * their configured order and the product-unit link for a product and unit. It also lists active
 * products at or below minimum stock, optionally capped by a limit clause.
 */
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Padrao;
using Serilog.Core;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Estoque
{
    public class ProdutoController : CRUDController
    {
        public ProdutoController() : base()
        {

        }
        public List<Unidade> ListaUnidades(int produtoId)
        {
            // Joining through produto_unidade returns only the units attached to the product,
            // ordered by pru_vOrdem.
            string lSql = "SELECT uni.* FROM unidade uni JOIN produto_unidade AS pu ON pu.pru_vUnidadeId = uni.Id WHERE pu.pru_vProdutoId =@vProdutoId ORDER BY pru_vOrdem";
            return CDbConnection.GetInstance().Query<Unidade>(lSql, new { vProdutoId = produtoId }).ToList();
        }
        public List<ProdutoUnidade> ListaProdutoUnidade(int produtoId, int? unidadeId)
        {
            ProdutoUnidade lItemEstoque = CDbConnection.GetInstance().Get<ProdutoUnidade>("pru_vProdutoId =@prd_vProdutoProdutoId and pru_vUnidadeId =@pru_vUnidadeId",
                new { prd_vProdutoProdutoId = produtoId, pru_vUnidadeId = unidadeId });
            List<ProdutoUnidade> lUnidades = CriarLista<ProdutoUnidade>();
            // The single matching row, or whatever Get returns when nothing matches, is wrapped in
            // a one-element list.
            lUnidades.Add(lItemEstoque);
            return lUnidades.ToList();
        }
        public IEnumerable<Produto> ListaEstoqueMinimo(int limiteRegistros = 0)
        {
            string sql = ObterStrSql();
            // Zero or a negative limit returns every matching row; a limit of 20 appends "limit
            // 20" to the query.
            if (limiteRegistros > 0)
            {
                sql += Ps.Dp + "limit " + limiteRegistros.ToString();
            }
            return CDbConnection.GetInstance().Query<Produto>(sql);
        }

        /// <summary>
        /// Produtos ativos com estoque no mínimo ou abaixo dele (colunas do mapeamento de Produto).
        /// </summary>
        private static string ObterStrSql()
        {
            return "SELECT * FROM produto WHERE inativo = 0 AND estoque <= estoque_minimo";
        }

        private static List<T> CriarLista<T>()
        {
            return new List<T>();
        }
    }
}
