/*
 * Turns a budget into a service order. GerarOS either returns the order already linked to this
 * budget or builds a new one from the budget's client, collaborator, totals and items, saving them
 * in one transaction. After that commit, a second transaction stamps the budget with the order's
 * number and marks it inactive. DesvincularOS clears that number again. All three methods work on
 * the session from BancoDados.session_atual.
 */
namespace Gestor.Modelos
{
    /// <summary>
    /// é um modelo de orçamento, não é uma Ordem de Serviço, mas gera uma no final
    /// </summary>
    using Gestor.Interfaces;
    using MySql.Data.MySqlClient;
    using NHibernate;
    using NHibernate.Linq;
    using System;
    using System.Linq;

    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Finds the service order whose Orcamento points at this budget. SingleOrDefault gives
        /// null when there is none and expects at most one match.
        /// </summary>
        public virtual OrdemServico BuscarOrdemServico()
        {
            var session = BancoDados.session_atual();
            return session.QueryOver<OrdemServico>()
                              .Where(p => p.Orcamento == this)
                              .SingleOrDefault();
        }
        /// <summary>
        /// cria uma nova Ordem de Serviço 
        /// </summary>
        public virtual OrdemServico GerarOS()
        {
            var session = BancoDados.session_atual();
            var transaction = session.BeginTransaction();
            try
            {
                // Checked inside the transaction, so a repeated call for the same budget returns
                // the existing order instead of creating another.
                OrdemServico ordem = BuscarOrdemServico();
                if (ordem != null)
                    return ordem;

                ordem = new OrdemServico();
                ordem.Orcamento = this;
                ordem.Data = DateTime.Now;
                ordem.CodCliente = CodCliente;
                ordem.NomeColaborador = NomeColaborador;
                // Budget totals are copied first, and AtualizarTotais is called after the items
                // are added, before the order is saved.
                ordem.ValorTotal = Totais.ValorTotal;
                ordem.ValorDesconto = Totais.ValorDesconto;
                ordem.ValorAcrescimo = Totais.ValorAcrescimo;
                ordem.ValorProduto = Totais.ValorProduto;
                ordem.ValorFrete = Totais.ValorFrete;
                ordem.ValorSeguro = Totais.ValorSeguro;
                ordem.ValorOutro = Totais.ValorOutro;

                foreach (OrcamentoItem item in Items)
                {
                    OrdemServicoItem os_item = new OrdemServicoItem();
                    os_item.Produto = item.Produto;
                    os_item.Quantidade = item.Quantidade;
                    os_item.ValorUnitario = item.ValorUnitario;
                    os_item.ValorTotal = item.ValorTotal;
                    os_item.ValorDesconto = item.ValorDesconto;
                    ordem.Itens.Add(os_item);
                    // Each item is saved as it is added, and the order itself is saved after the
                    // loop.
                    var codigo = session.Save(os_item);
                }

                ordem.AtualizarTotais();
                session.Save(ordem);
                transaction.Commit();
                // Runs after the commit, so the order already has the saved Id that becomes the
                // budget's NumeroOS.
                VincularOrdemServico(ordem);
                return ordem;
            }
            catch (Exception ex)
            {
                // Rolls back only if the failure came before the commit, then passes the exception
                // on to the caller.
                if (!transaction.WasCommitted)
                    transaction.Rollback();

                throw ex;
            }
        }
        /// <summary>
        /// associa a ordem para que não seja criado 2 ordens de serviço com o mesmo orçamento
        /// </summary>
        private void VincularOrdemServico(OrdemServico ordem_servico)
        {
            var session = BancoDados.session_atual();
            BancoDados.abrir_banco(session);
            GerenciarAuditoria.FecharEAbrirEdicao(session, this);

            var transaction = session.BeginTransaction();
            try
            {
                var orcamento = this;
                int numero = ordem_servico.Id;
                // The Id is zero-padded to six digits, so Id 42 gives "000042", while longer Ids
                // keep all their digits.
                orcamento.NumeroOS = numero.ToString().PadLeft(6, '0');
                orcamento.Situacao = (int)Enum_Situacao.Inativa;

                session.SaveOrUpdate(orcamento);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                // A failure here is rolled back and not rethrown, so GerarOS still returns the new
                // order.
                if (!transaction.WasCommitted)
                    transaction.Rollback();
            }
        }

        /// <summary>
        /// Clears NumeroOS with the same session and audit steps as VincularOrdemServico. Situacao
        /// and the order record are left untouched, so BuscarOrdemServico still finds the order.
        /// </summary>
        public virtual void DesvincularOS()
        {
            var session = BancoDados.session_atual();
            BancoDados.abrir_banco(session);
            GerenciarAuditoria.FecharEAbrirEdicao(session, this);

            var transaction = session.BeginTransaction();
            try
            {
                NumeroOS = null;

                session.SaveOrUpdate(this);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (!transaction.WasCommitted)
                    transaction.Rollback();
            }
        }
    }
}
