/*
 * Deletes an Orcamento (a budget or order) after checking its status and what depends on it, and
 * also cancels one or finds one by table number. ExcluirRegistro checks the status, counts linked
 * service orders and lists linked fiscal notes. It then asks the user about the notes and removes
 * the service orders. Two transactions follow: the first deletes items and payments, the second
 * unlinks the notes and deletes the budget itself. The overload with no parameter allows service
 * orders to be removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        public virtual bool ExcluirRegistro(bool permitirExcluirOS = false)
        {
            var sessao = SessionFactory.OpenSession();

            // Only statuses other than Aberto, EmEspera and Concluido get past these two checks.
            // For example, Cancelado continues.
            if (this.Status == StatusOrcamentoEnum.Aberto || this.Status == StatusOrcamentoEnum.EmEspera)
            {
                throw new Exception("Orçamentos nesse status não podem ser excluídos.");
            }

            if (this.Status == StatusOrcamentoEnum.Concluido)
            {
                throw new Exception(
                    "Orçamento concluído não pode ser excluído. Cancele o mesmo caso deseja excluí-lo.");
            }

            // Counts the service orders that reference this budget. Reading Value is what runs the
            // query.
            var consultaOrdemServico = sessao.CreateCriteria<OrdemServico>()
                .Add(Restrictions.Eq("Orcamento", this))
                .SetProjection(NHibernate.Criterion.Projections.RowCount())
                .FutureValue<int>();

            var totalOrdemServico = consultaOrdemServico.Value;

            var consultaNotasFiscais = sessao.QueryOver<NotaFiscal>()
                .Where(nf => nf.Orcamento == this);

            var notasFiscais =  consultaNotasFiscais.List();

            var temNotasFiscais = false;

            // The user decides here. OK marks the notes to be unlinked later, in the second
            // transaction. Cancel throws before any data is changed.
            if (notasFiscais.Count > 0)
            {
                var mensagem = "Existem notas fiscais relacionadas ao orçamento. Caso prossiga, as notas fiscais serão desvinculadas do orçamento. Deseja continuar?";

                var resultado = MessageBox.Show(mensagem, "Notas Fiscais Relacionadas ao Orçamento", MessageBoxButtons.OKCancel);
                if (resultado == DialogResult.OK)
                {
                    temNotasFiscais = true;
                }
                else
                {
                    throw new Exception(
                        "Existem notas fiscais relacionadas no orçamento. Por favor, verifique a aba 'Notas Fiscais' e remova todas as notas fiscais caso pretenda prosseguir.");
                }
            }

            // Refuses only when service orders exist and the caller passed false. The
            // parameterless overload always passes true.
            if (totalOrdemServico > 0 && !permitirExcluirOS)
            {
                throw new Exception(
                    "Existe ordem de serviço relacionada ao orçamento. Caso prossiga a ordem de serviço será excluída. Deseja realmente continuar?");
            }

            // Clearing detaches the entities loaded by the queries above before the same session
            // is used to remove the service orders.
            sessao.Clear();
            OrdemServico.ExcluirTodosRegistrosParaOrcamento(sessao, this);

            // Items and payments are committed in a transaction of their own, before the notes are
            // unlinked and the budget row is deleted in the second one.
            var transacao = sessao.BeginTransaction();

            try
            {
                foreach (var item in this.Items)
                {
                    sessao.Delete(item);
                }

                foreach (var pagamento in this.Pagamentos)
                {
                    sessao.Delete(pagamento);
                }

                transacao.Commit();
            }
            catch (Exception e)
            {
                // Rolls back only if the commit did not complete, then passes the exception on to
                // the caller.
                if (!transacao.WasCommitted)
                {
                    transacao.Rollback();
                }

                throw e;
            }

            transacao = sessao.BeginTransaction();

            try
            {
                if (temNotasFiscais)
                {
                    // Each note is kept but loses its link to the budget, in the same transaction
                    // as the budget's deletion.
                    foreach (var nf in notasFiscais)
                    {
                        nf.Orcamento = null;
                        sessao.Update(nf);
                    }
                }

                sessao.Delete(this);

                transacao.Commit();

                // True is returned only on success. Every failure path throws instead of returning
                // false.
                return true;
            }
            catch (Exception e)
            {
                if (!transacao.WasCommitted)
                {
                    transacao.Rollback();
                }

                throw e;
            }
        }

        /// <summary>
        /// Returns the first concluded budget whose NumeroMesa equals the argument, or null when
        /// none matches.
        /// </summary>
        public static Orcamento CarregarPedidoMesa(string numeroMesa)
        {
            var sessao = SessionFactory.OpenSession();
            sessao.Clear();

            return SessionFactory.OpenSession().CreateCriteria<Orcamento>()
                .Add(Restrictions.Eq("NumeroMesa", numeroMesa))
                .Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Concluido))
                .SetMaxResults(1)
                .UniqueResult<Orcamento>();
        }

        /// <summary>
        /// Setting the status to Cancelado and saving it; any exception is passed on to the caller.
        /// </summary>
        public virtual void Cancelar()
        {
            try
            {
                // The status is set before saving, so the object stays Cancelado in memory even if
                // Save throws.
                this.Status = StatusOrcamentoEnum.Cancelado;

                var sessao = SessionFactory.OpenSession();

                var resultado = sessao.Save(this);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes with removal of linked service orders allowed, so it never refuses because of
        /// them.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            return this.ExcluirRegistro(permitirExcluirOS: true);
        }
    }
}
