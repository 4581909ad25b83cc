/*
 * Loads local records and Mercos records through one NHibernate session and binds them to the
 * window's binding sources and lookup editors. The remaining handlers map Escape, Return and the
 * confirm and cancel events either to closing the window or to calling Confirmar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NHibernate;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Padrao;

namespace Gestor
    {
    public partial class frmSincronizacaoMercosProdutos : JanelaSemDados
        {
        private void LoadSyncData(object sender, EventArgs e)
            {
            // Every query below runs on this one session from Repositorio, so all bound lists come
            // from the same session.
            ISession sessao = new Repositorio().ObterSessao();

            IList<Produto> produtos = sessao.QueryOver<Produto>().Obter();
            IList<Titulo> titulos = sessao.QueryOver<Titulo>().Obter();
            IList<PlanoPagamento> planosPagamento = sessao.QueryOver<PlanoPagamento>().Obter();

            // Both lists come from Correntista: the first keeps rows whose Funcionario flag is
            // true, the second rows whose Cliente flag is true, so a row with both flags set
            // appears in each list.
            IList<Correntista> clientes = sessao.QueryOver<Correntista>().Where(cor => cor.Funcionario).Obter();
            IList<Correntista> fornecedores = sessao.QueryOver<Correntista>().Where(cor => cor.Cliente).Obter();

            // Go by the assignments, not the source names: correntistaClienteBindingSource gets
            // the Cliente-flagged list, condicoesPagamentoBindingSource the Funcionario-flagged
            // one, pedidosBindingSource the products and clientesBindingSource the titles.
            correntistaClienteBindingSource.DataSource = fornecedores;
            condicoesPagamentoBindingSource.DataSource = clientes;
            pedidosBindingSource.DataSource = produtos;
            clientesBindingSource.DataSource = titulos;
            planoPagamentoBindingSource.DataSource = planosPagamento;

            IList<ProdutoMercos> produtosMercos = sessao.QueryOver<ProdutoMercos>().Obter();
            IList<FormaPagamentoMercos> formasPagamento = sessao.QueryOver<FormaPagamentoMercos>().Obter();
            IList<CondicaoPagamentoMercos> condicoesPagamento = sessao.QueryOver<CondicaoPagamentoMercos>().Obter();
            IList<ClienteMercos> clientesMercos = sessao.QueryOver<ClienteMercos>().Obter();
            IList<VendedorMercos> vendedoresMercos = sessao.QueryOver<VendedorMercos>().Obter();

            // The lookup editors receive the Mercos lists unfiltered.
            clienteLookUp.Properties.DataSource = clientesMercos;
            condicaoPagamentoLookUp.Properties.DataSource = condicoesPagamento;
            formaPagamentoLookUp.Properties.DataSource = formasPagamento;
            lookupVendedor.Properties.DataSource = vendedoresMercos;
            }

        private void HandleGuardedEvent(object sender, EventArgs e)
            {
            }

        private void HandleKeyDown(object sender, KeyEventArgs e)
            {
            // Escape closes without confirming, while Return goes through the same Confirmar call
            // as the confirm handler.
            if (e.KeyCode == Keys.Escape)
                Close();

            else if (e.KeyCode == Keys.Return)
                Confirmar();
            }

        private void HandleConfirm(object sender, EventArgs e)
            {
            Confirmar();
            }

        private void HandleCancel(object sender, EventArgs e)
            {
            Close();
            }

        protected override void Dispose(bool disposing)
            {
            // components may be null when no designer components were created, so it is checked
            // before disposing.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
            }
        }
    }
