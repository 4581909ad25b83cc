/*
 * Recomputes each product's stock from stored stock movements, outgoing invoice items, incoming
 * invoice items and transformations, then writes the result back with a raw SQL update wherever it
 * differs from the stored value. All work runs on the shared NH.Sessao inside one transaction, so
 * either every changed product is updated or, on any failure, none is. The failure is then
 * reported and rethrown.
 */
using System;
using System.Collections;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Gestor.Modelos;
using Gestor.Ferramentas;
using Gestor.Enums;
using System.Linq;

namespace Gestor.Ferramentas {
    public static class EstoqueUtil {
        /// <summary>
        /// Passing null recalculates every Produto in the table. The return value counts only
        /// products whose stored Estoque differed from the recomputed value, which is the number of
        /// rows updated, not the number examined.
        /// </summary>
        public static Int32 RecalcularEstoque(IList listaProdutos) {
            ISession sessao = null;
            var produtosComMov = 0;
            ITransaction transaction = null;

            try {
                sessao = NH.Sessao;

                if (listaProdutos == null) {
                    listaProdutos = (IList)sessao.QueryOver<Produto>().List();
                }

                transaction = sessao.BeginTransaction();

                // This inner try rolls the transaction back before the outer handler reports the
                // error, and both rethrow the original exception.
                try {
                    foreach (Produto prd in listaProdutos) {
                        Decimal movimentacaoEntrada = sessao.CreateCriteria<MovimentacaoEstoqueItem>()
                                    .CreateCriteria("MovimentacaoEstoque", "me", NHibernate.SqlCommand.JoinType.InnerJoin)
                                    .Add(Restrictions.Eq("Produto", prd))
                                    .Add(Restrictions.Eq("me.Status", Enums.StatusMovimentacaoEstoqueEnum.Processado))
                                    .SetProjection(Projections.Sum("Quantidade")).UniqueResult<Decimal>();

                        // Outgoing quantity sums every nfe_lote_itens row for the product that
                        // joins to an nfe, with no status filter. Coalesce makes a product with no
                        // rows give 0 instead of null.
                        Decimal movimentacaoSaida = Convert.ToDecimal(sessao.CreateSQLQuery(String.Format("select coalesce(sum(i.quantidade), 0) from nfe_lote_itens i inner join nfe n on n.id = i.nfe_id where i.produto_id = {0}", prd.Id)).UniqueResult());

                        Decimal notasEntrada = Convert.ToDecimal(sessao.CreateSQLQuery(String.Format("select coalesce(sum(i.quantidade), 0) from nfe_entrada_itens i where i.produto_id = {0}", prd.Id)).UniqueResult());

                        //Todas as transformações destino que estão na situação processado e que usam o produto
                        Decimal transformacaoEntrada = sessao.CreateCriteria<TransformacaoDestino>()
                                    .CreateCriteria("Transformacao", "t", NHibernate.SqlCommand.JoinType.InnerJoin)
                                    .Add(Restrictions.Eq("Produto", prd))
                                    .Add(Restrictions.Or(
                                        Restrictions.Eq("t.StatusTransformacao", Enums.StatusTransformacaoEnum.Processado),
                                        Restrictions.Eq("t.StatusTransformacao", Enums.StatusTransformacaoEnum.Processado)))
                                    .SetProjection(Projections.Sum("Quantidade")).UniqueResult<Decimal>();

                        // This sums quantities consumed as origin product by transformations whose
                        // Transformacao, reached through TransformacaoDestino, has status
                        // Processado.
                        Decimal transformacaoSaida = sessao.CreateCriteria<TransformacaoOrigem>()
                                    .CreateCriteria("TransformacaoDestino", "td", NHibernate.SqlCommand.JoinType.InnerJoin)
                                    .CreateCriteria("Transformacao", "t", NHibernate.SqlCommand.JoinType.InnerJoin)
                                    .Add(Restrictions.Eq("ProdutoOrigem", prd))
                                    .Add(Restrictions.Or(
                                        Restrictions.Eq("t.StatusTransformacao", Enums.StatusTransformacaoEnum.Processado),
                                        Restrictions.Eq("t.StatusTransformacao", Enums.StatusTransformacaoEnum.Processado)))
                                    .SetProjection(Projections.Sum("Quantidade")).UniqueResult<Decimal>();

                        // Example: entries 10, invoice outputs 4, incoming invoices 3,
                        // transformation output 2, transformation use 1 and initial stock 5 give
                        // 10 - 4 + 3 + 2 - 1 + 5 = 15. If Estoque is already 15, nothing is
                        // written.
                        Decimal estoqueAtual = movimentacaoEntrada - movimentacaoSaida + notasEntrada + transformacaoEntrada - transformacaoSaida + prd.EstoqueInicial;
                        if (prd.Estoque != estoqueAtual) {
                            // Replace turns a comma decimal separator from the current culture
                            // into a dot so the literal is valid SQL, for example 12,5 becomes
                            // 12.5. The update bypasses NHibernate, so the loaded Produto objects
                            // keep their old Estoque value.
                            sessao.CreateSQLQuery(String.Format("update produtos set estoque = {0} where id = {1}", estoqueAtual.ToString().Replace(",", "."), prd.Id)).ExecuteUpdate();
                            produtosComMov++;
                        }
                    }
                    transaction.Commit();
                    return produtosComMov;
                } catch (Exception) {
                    transaction.Rollback();
                    throw;
                }
            } catch (Exception ex) {
                Functions.ReportError(ex, listaProdutos, sessao, produtosComMov, transaction);
                throw;
            }
        }
    }
}
