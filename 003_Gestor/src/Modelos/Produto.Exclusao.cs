/*
 * Lists the units a product can be bought in, deletes a product after checking that nothing
 * references it, and recalculates its purchase cost. Deletion runs in two phases. First come
 * reference counts against budgets, invoices, stock movements, PDV sales, contracts and, when
 * configured, commission attributions; the first nonzero count throws a domain exception. Only
 * then does it open a transaction, delete the dependent unit, composition and FCP rows, delete the
 * product, optionally run a stored procedure, and commit. All three methods pass failures to
 * Funcoes.ExibirMensagemErro and then rethrow them.
 */
using Dapper;
using DevExpress.XtraEditors;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Modelos
{
    public partial class Produto : ModeloSincronizacao, Interfaces.IRegistroExclusao, Interfaces.ISelecaoRegistro
    {
        #region Métodos
        /// <summary>
        /// Builds the list by starting from every unit returned by Unidade.RetornarTodas. It then
        /// appends the units linked to this product and, last, the product's primary unit if no
        /// element has its Id yet.
        /// </summary>
        public virtual List<Modelos.Estoque.Unidade> RetornarUnidadesCompra()
        {
            List<Modelos.Estoque.Unidade> unidadesCompra = null;
            IList<Modelos.Estoque.Unidade> unidadesCompraProduto = null;
            try
            {
                unidadesCompra = Modelos.Estoque.Unidade.RetornarTodas();
                var criteria = Persistencia.Sessao.CreateCriteria<ProdutoUnidade>()
                    .CreateAlias("Unidade", "Unidade")
                    .Add(Expression.Eq("Produto", this));

                // AliasToBean sets Unidade properties by alias name, so the aliases must stay
                // equal to the property names Id, Nome and Sigla. The resulting objects are plain
                // instances carrying only these three values, not loaded entities.
                var projecoes = Projections.ProjectionList()
                    .Add(Projections.Property("Unidade"), "Id")
                    .Add(Projections.Property("Unidade.Nome"), "Nome")
                    .Add(Projections.Property("Unidade.Sigla"), "Sigla")
                    ;

                unidadesCompraProduto = criteria.SetProjection(projecoes).SetResultTransformer(Transformers.AliasToBean<Modelos.Estoque.Unidade>()).List<Modelos.Estoque.Unidade>();

                // The product's units are appended as they come; only the primary unit below is
                // guarded by an Id check.
                unidadesCompra.AddRange(unidadesCompraProduto);
                // For example, if the primary unit has Id 5 and no element in the list has Id 5,
                // it is added at the end; otherwise the list is returned unchanged.
                if (this.Unidade != null 
                    && !unidadesCompra.Exists(x => x.Id == this.Unidade.Id)
                    )
                {
                    unidadesCompra.Add(this.Unidade);
                }

                return unidadesCompra;

            }
            catch (Exception ex)
            {
                // Local values are reported along with the exception and may still be null if the
                // failure came before they were assigned; rethrowing keeps the caller aware of the
                // failure.
                Funcoes.ExibirMensagemErro(ex, this, unidadesCompra, unidadesCompraProduto);
                throw;
            }
        }

        /// <summary>
        /// Returns false only when the user lacks permission and true after a successful commit;
        /// any other failure is shown and rethrown rather than returned.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            ISession sessao = null;
            ITransaction transacao = null;
            // These two stay null throughout. They are handed to the Dapper count query, so it
            // runs with default timeout and command type, and are reported if an error occurs.
            int? commandTimeout = null;
            CommandType? tipoDeComando = null;
            try
            {
                // The permission check comes before any database access, so a user without
                // permission triggers no queries.
                if (!Ferramentas.PermissaoUtil.VerificarPermissao("Produto", Enums.TipoPermissaoEnum.Excluir))
                {
                    DialogResult resultado = XtraMessageBox.Show("Usuarios, Exclusão", "Usuario não possui permissão para Excluir Produtos.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                try
                {
                    sessao = Persistencia.Sessao;
                    var criteriaOrcamento = Persistencia.Sessao.CreateCriteria<OrcamentoItem>()
                        .Add(Expression.Eq("Produto", this));
                    var projecoesOrcamento = Projections.ProjectionList()
                        .Add(Projections.Count("Id"));
                    // Reading Value right away runs the count at this point. The checks run in
                    // this order and the first nonzero count aborts. For example, a product with
                    // no budget items but two invoice items gets the invoice message, and the
                    // later checks are not run.
                    if (criteriaOrcamento.SetProjection(projecoesOrcamento).FutureValue<int>().Value > 0)
                        throw Modelos.Excecoes.DominioExcecao.Gerar("O produto está sendo usado em um ou mais Orçamentos.");

                    var criteriaNota = Persistencia.Sessao.CreateCriteria<NotaFiscalItem>()
                        .Add(Expression.Eq("Produto", this));
                    var projecoesNota = Projections.ProjectionList()
                        .Add(Projections.Count("Id"));
                    if (criteriaNota.SetProjection(projecoesNota).FutureValue<int>().Value > 0)
                        throw Modelos.Excecoes.DominioExcecao.Gerar("O produto está sendo usado em uma ou mais Notas Fiscais.");

                    var criteriaEstoqueMovimentacoes = Persistencia.Sessao.CreateCriteria<MovimentacaoEstoqueItem>()
                        .Add(Expression.Eq("Produto", this));
                    var projecoesEstoqueMovimentacoes = Projections.ProjectionList()
                        .Add(Projections.Count("Id"));
                    if (criteriaEstoqueMovimentacoes.SetProjection(projecoesEstoqueMovimentacoes).FutureValue<int>().Value > 0)
                        throw Modelos.Excecoes.DominioExcecao.Gerar("O produto possui movimentação de estoque.");

                    var criteriaPDVVenda = Persistencia.Sessao.CreateCriteria<PDVVendaItem>()
                        .Add(Expression.Eq("Produto", this));
                    var projecoesPDVVenda = Projections.ProjectionList()
                        .Add(Projections.Count("Id"));
                    if (criteriaPDVVenda.SetProjection(projecoesPDVVenda).FutureValue<int>().Value > 0)
                        throw Modelos.Excecoes.DominioExcecao.Gerar("O produto está sendo usado em uma ou mais Vendas");

                    var criteriaContrato = Persistencia.Sessao.CreateCriteria<ContratoItem>()
                        .Add(Expression.Eq("Produto", this));
                    var projecoesContrato = Projections.ProjectionList()
                        .Add(Projections.Count("Id"));
                    if (criteriaContrato.SetProjection(projecoesContrato).FutureValue<int>().Value > 0)
                        throw Modelos.Excecoes.DominioExcecao.Gerar("O produto está sendo usado em um ou mais Contratos");

                    if (AppInfo.Configuracao.ComissaoKitProduto)
                    {
                        // Commission attributions are counted with raw SQL on the session's own
                        // connection rather than through a mapped entity, and only when
                        // AppInfo.Configuracao.ComissaoKitProduto is true; otherwise this check is skipped.
                        if (sessao.Connection.Query<int>(
                                @"select count(*) from comissatribproduto where
                                _produto_fk_id = @Produto;",
                                new { Produto = this.Id },
                                commandTimeout: commandTimeout,
                                commandType: tipoDeComando)
                            .SingleOrDefault() > 0)
                        {
                            throw Modelos.Excecoes.DominioExcecao.Gerar("O produto está sendo usado em uma ou mais Atribuições de comissões.");
                        }
                    }


                    // Every reference check above runs outside a transaction; the transaction
                    // starts only after all of them pass, so a failed check leaves transacao null.
                    transacao = sessao.BeginTransaction();
                    // The product's units, compositions and FCP rates are deleted before the
                    // product itself: NHibernate issues the deletes in this order, so the rows
                    // that point at the product are gone when its own delete runs.
                    var listaProdutoUnidade = sessao.CreateCriteria<ProdutoUnidade>()
                        .Add(Expression.Eq("Produto", this)).List<ProdutoUnidade>();
                    foreach (var registro in listaProdutoUnidade)
                    {
                        sessao.Delete(registro);
                    }

                    // Only compositions where this product is the main product are matched and
                    // deleted; rows where it appears in another role are not selected here.
                    var listaProdutoComposicao = sessao.CreateCriteria<ProdutoComposicao>()
                       .Add(Expression.Eq("ProdutoPrincipal", this)).List<ProdutoComposicao>();
                    foreach (var registro in listaProdutoComposicao)
                    {
                        sessao.Delete(registro);
                    }

                    var listaProdutoAliquotaFCP = sessao.CreateCriteria<ProdutoAliquotaFCP>()
                       .Add(Expression.Eq("Produto", this)).List<ProdutoAliquotaFCP>();
                    foreach (var registro in listaProdutoAliquotaFCP)
                    {
                        sessao.Delete(registro);
                    }

                    // The product is deleted last, after its dependent rows have been queued for
                    // deletion in the same session.
                    sessao.Delete(this);

                    if (AppInfo.Configuracao.ComissaoKitProduto)
                    {
                        // The stored procedure also runs only when AppInfo.Configuracao.ComissaoKitProduto is true,
                        // after the deletes above are flushed and inside the same transaction (its
                        // command is enlisted in it), so its effects commit or roll back together
                        // with them.
                        sessao.Flush();
                        // The command is created from the session to obtain its current
                        // transaction. Passing that transaction to Execute enlists the stored
                        // procedure in it.
                        var comando = new BaseDAO().CriarComando(sessao);
                        var proc = sessao.Connection.Execute(
                                "sp_atualizar_combo_kit",
                                new
                                {
                                    prm_produto_fk = this.Id
                                },
                                comando.Transaction,
                                commandType: CommandType.StoredProcedure);
                    }

                    // Commit ends the transaction. When the procedure branch is skipped, any
                    // session changes still pending are flushed at this point.
                    transacao.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    // The rollback runs only if a transaction was started and is still active.
                    // Exceptions thrown before BeginTransaction skip it, since transacao is still
                    // null.
                    if (transacao != null && transacao.IsActive)
                    {
                        transacao.Rollback();
                    }

                    // The rethrow reaches the outer catch, which shows the error once and rethrows
                    // again to the caller.
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The session, the transaction and both Dapper settings are passed along so the
                // error display has the state at the moment of failure.
                Funcoes.ExibirMensagemErro(ex,
                    this,
                    sessao,
                    transacao,
                    commandTimeout,
                    tipoDeComando
                );
                throw;
            }
        }



        /// <summary>
        /// Replaces ValorCustoCompra with a freshly calculated value; on failure the error is shown, rethrown
        /// and ValorCustoCompra keeps its previous value.
        /// </summary>
        public virtual void RecalcularCustoCompra()
        {
            // The result depends on Fabricante, Grade, Unidade and PDVOrcamento as currently set
            // on the product, so those must be assigned before calling this method.
            try
            {
                /*Calcular o Custo compra e gravar*/
                this.ValorCustoCompra = Modelos.ProdutoCustoItem.CalcularCusto(this, this.Fabricante, this.Grade, this.Unidade, this.PDVOrcamento, decimal.MaxValue, 0);
            }
            catch (Exception e)
            {
                Funcoes.ExibirMensagemErro(e, this);
                throw;
            }
        }

        #endregion Métodos
    }
}
