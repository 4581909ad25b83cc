/*
 * Recalculates a stock movement's header totals from its items and reverses a processed movement.
 * Reversal runs inside one NHibernate transaction. For each item it subtracts the grade-line
 * quantities from the matching grade rows, then subtracts the item quantity from the product row,
 * using SQL updates. It then marks the movement reversed, moves any linked purchase order back to
 * a stock-available status, saves an audit entry and commits. Any exception shows a message and
 * rolls back. Every return in both methods yields true.
 */
namespace Gestor.Modelos
{
    using DevExpress.XtraEditors;
    using Gestor.Enums;
    using Gestor.Interfaces;
    using NHibernate;
    using NHibernate.Criterion;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class MovimentacaoEstoque : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Sums every item into the four header totals; with no items each sum is zero. Example:
        /// items with Quantidade 2 and 3 give QuantidadeTotalItens 5.
        /// </summary>
        public virtual bool RecalcularMovimentacaoEstoque()
        {
            var x = this;
            x.ValorProdutos = this.Items.Sum(mei => mei.ValorTotalProdutos);
            x.QuantidadeTotalItens = this.Items.Sum(mei => mei.Quantidade);
            x.ValorTotal = this.Items.Sum(mei => mei.ValorTotal);
            x.ValorCompra = this.Items.Sum(mei => mei.ValorCompra);

            return true;
        }

        public virtual bool EstornarMovimentacao()
        {
            ISession session = null;
            ITransaction transaction = null;
            PedidoCompra pedidoCompra = null;
            IEnumerator enumerator = null, enumeratorGrade = null;

            MovimentacaoEstoqueItem movimentacaoEstoqueItem = null;
            MovimentacaoEstoqueItemGrade movimentacaoEstoqueItemGrade = null;
            ProdutoGrade produtoGrade = null;

            //Só é possível estornar uma movimentação totalmente processada!
            if (this.Status == StatusMovimentacaoEstoqueEnum.Aberto)
            {
                XtraMessageBox.Show("Somente é possível estornar uma movimentação totalmente processada!", "Gestão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The refusal touches no data and still returns true, so only the message box
                // shows that nothing was reversed.
                return 1 > 0;
            }

            // Every update below uses this session and transaction, so Commit applies them
            // together and Rollback in the catch undoes them together.
            session = SessionManager.GetCurrentSession();
            transaction = session.BeginTransaction();
            try
            {
                System.Diagnostics.Trace.WriteLine("default");

                enumerator = this.Items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        movimentacaoEstoqueItem = (MovimentacaoEstoqueItem)enumerator.Current;

                        // Grade rows are adjusted only for items that have grade lines; the
                        // product-level update further down runs for every item either way.
                        if (movimentacaoEstoqueItem.Grade.Count > 0)
                        {
                            enumeratorGrade = movimentacaoEstoqueItem.Grade.GetEnumerator();
                            try
                            {
                                while (enumeratorGrade.MoveNext())
                                {
                                    movimentacaoEstoqueItemGrade = (MovimentacaoEstoqueItemGrade)enumeratorGrade.Current;

                                    // Matches on product, grade and the item's Produto.
                                    // SetMaxResults(1) keeps UniqueResult from throwing when
                                    // several rows match.
                                    produtoGrade = session
                                        .CreateCriteria<ProdutoGrade>()
                                        .Add(Restrictions.Eq("ProdutoId", movimentacaoEstoqueItemGrade.ProdutoId))
                                        .Add(Restrictions.Eq("GradeProdutoId", movimentacaoEstoqueItemGrade.GradeProdutoId))
                                        .Add(Restrictions.Eq("EstoqueId", movimentacaoEstoqueItem.Produto))
                                        .SetMaxResults(1)
                                        .UniqueResult<ProdutoGrade>();

                                    // When no grade row matches, that grade line is skipped
                                    // without an error.
                                    if (produtoGrade != null)
                                    {
                                        // The subtraction works on the stored value rather than
                                        // the loaded entity. Example: a stored 10 minus a grade
                                        // quantity of 4 leaves 6.
                                        session.CreateSQLQuery("UPDATE produtos_grade SET QUANTIDADE = QUANTIDADE - :quantidade WHERE ID = :id")
                                            .SetParameter("quantidade", movimentacaoEstoqueItemGrade.Quantidade)
                                            .SetParameter("id", produtoGrade.Id)
                                            .ExecuteUpdate();
                                    }
                                }
                            }
                            finally
                            {
                                if (enumeratorGrade != null)
                                {
                                    ((IDisposable)enumeratorGrade).Dispose();
                                }
                            }
                        }

                        // Removes the item's whole quantity from the product's stock. Example: a
                        // stored 20 minus an item quantity of 5 leaves 15.
                        session.CreateSQLQuery("UPDATE PRODUTOS SET QUANTIDADE = QUANTIDADE - :quantidade WHERE ID = :id")
                            .SetParameter("quantidade", movimentacaoEstoqueItem.Quantidade)
                            .SetParameter("id", movimentacaoEstoqueItem.Produto.Id)
                            .ExecuteUpdate();
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        ((IDisposable)enumerator).Dispose();
                    }
                }

                // This line is reached only after every stock update has succeeded.
                this.Status = Gestor.Enums.StatusMovimentacaoEstoqueEnum.Estornado;

                // UniqueResult throws if more than one order points to this movement, which sends
                // control to the catch and rolls everything back.
                pedidoCompra = session
                    .CreateCriteria<PedidoCompra>()
                    .Add(Restrictions.Eq("MovimentacaoEstoqueId", this))
                    .UniqueResult<PedidoCompra>();
                if (pedidoCompra != null)
                {
                    pedidoCompra.Status = Gestor.Enums.StatusPedidoCompraEnum.EstoqueDisponivel;
                    session.Update(pedidoCompra);
                }

                // The audit is saved before Commit, so a failure here also rolls back the stock
                // updates.
                new Servico().SalvarAuditoria(this, true);
                transaction.Commit();
                // Clearing after the commit detaches every entity loaded in this session.
                session.Clear();
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is appended directly to the end of the message. The message
                // box is shown before the rollback runs.
                XtraMessageBox.Show("O recalculo de estoque falhou mas, ele será executado novamente após o fechamento da janela! \n\n Caso necessite de uma atualização imediata: \n Utitilize a funcionalidade recalcular estoque!" + ex.Message, "Gestão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                transaction.Rollback();
                return 1 > 0;
            }
        }
    }
}
