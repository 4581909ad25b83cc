/*
 * Lets the user link Gestor records to Mercos identifiers and saves those links in one database
 * transaction. The user picks a Gestor customer and seller, their Mercos counterparts, and
 * optionally a Mercos payment form with a financial title and a Mercos payment condition with a
 * payment plan. The product rows bound to the grid supply product-level links. Confirmar checks
 * these choices, records each Mercos id on its Gestor entity, merges everything into one session,
 * and commits before closing the form with OK. Any exception rolls back and shows the message,
 * leaving the form open; Cancelar just closes it with Cancel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Padrao;
using NHibernate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Timer = System.Windows.Forms.Timer;

namespace Gestor
{
    public partial class frmSincronizacaoMercosProdutos : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Backing field for Registro; Confirmar does not read it.
        /// </summary>
        private Modelos.Mercos.IntegracaoPedidosMercos integracaoPedidosMercos;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Confirmar reads its DataSource as the list of product integrations to persist, so it
        /// must hold a List of IntegracaoProdutoMercos.
        /// </summary>
        private System.Windows.Forms.BindingSource produtosBindingSource;
        private System.Windows.Forms.BindingSource pedidosBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.GroupControl grupoPrincipal;
        private DevExpress.XtraTab.XtraTabControl abasTabControl;
        private DevExpress.XtraTab.XtraTabPage abaProdutos;
        private DevExpress.XtraGrid.GridControl gridProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaProdutoNome;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lookupProdutoEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLookupProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colunaLookupCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaLookupNome;
        private DevExpress.XtraTab.XtraTabPage abaOpcoes;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.BindingSource clientesBindingSource;
        private System.Windows.Forms.BindingSource planoPagamentoBindingSource;
        private System.Windows.Forms.BindingSource correntistaClienteBindingSource;
        private System.Windows.Forms.BindingSource condicoesPagamentoBindingSource;
        private DevExpress.XtraEditors.GroupControl grupoCorrentista;
        private System.Windows.Forms.Label lblCorrentistaOrigem;
        private System.Windows.Forms.Label lblCorrentistaDestino;
        private DevExpress.XtraEditors.GroupControl grupoPagamento;
        private System.Windows.Forms.Label lblFormaPagamento;
        private System.Windows.Forms.Label lblCondicaoPagamento;
        private DevExpress.XtraEditors.GridLookUpEdit formaPagamentoLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFormaPagamento;
        private DevExpress.XtraEditors.GridLookUpEdit lookupPlanoPagamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanoPagamento;
        private DevExpress.XtraEditors.GridLookUpEdit condicaoPagamentoLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCondicaoPagamento;
        private DevExpress.XtraEditors.GridLookUpEdit lookupTitulo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTitulo;
        private DevExpress.XtraEditors.GroupControl grupoTitulo;
        /// <summary>
        /// Confirmar reads this lookup's value as the Gestor customer Correntista.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lookupCorrentistaOrigem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrentistaOrigem;
        private DevExpress.XtraEditors.GridLookUpEdit clienteLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.GroupControl grupoVendedor;
        /// <summary>
        /// Confirmar reads this lookup's value as the Gestor seller Correntista, despite the
        /// "Destino" name.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lookupCorrentistaDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrentistaDestino;
        private DevExpress.XtraEditors.GridLookUpEdit lookupVendedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendedor;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label lblProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemPreco;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemIpi;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colunaItemPrazo;

        /// <summary>
        /// Plain get/set over integracaoPedidosMercos with no side effects.
        /// </summary>
        public Modelos.Mercos.IntegracaoPedidosMercos Registro
        {
            get { return integracaoPedidosMercos; }
            set { integracaoPedidosMercos = value; }
        }

        public frmSincronizacaoMercosProdutos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the lookups, validates them, then links and merges them in a fixed order so one
        /// commit persists all the links. The customer, seller and both Mercos parties are
        /// required. A payment form or payment condition is optional, but each one needs its Gestor
        /// partner.
        /// </summary>
        public void Confirmar()
        {
            ISession session = null;
            ITransaction transacao = null;
            // The session and transaction open before the try, so the catch can always roll back
            // the same transaction.
            session = BancoDados.GetSession();
            transacao = Auxiliar.BancoDados.ObterTransacao(session);
            try
            {
                // Each "as" cast gives null when nothing is selected or the value has another
                // type, and the checks below treat both cases as missing.
                var cliente = lookupCorrentistaOrigem.EditValue as Modelos.Correntista;
                var vendedor = lookupCorrentistaDestino.EditValue as Modelos.Correntista;
                var titulo = lookupTitulo.EditValue as Modelos.Titulo;
                var planoPagamento = lookupPlanoPagamento.EditValue as Modelos.PlanoPagamento;
                var clienteMercos = clienteLookUp.EditValue as ClienteMercos;
                var vendedorMercos = lookupVendedor.EditValue as VendedorMercos;
                var formaPagamentoMercos = formaPagamentoLookUp.EditValue as FormaPagamentoMercos;
                var condicaoPagamento = condicaoPagamentoLookUp.EditValue as CondicaoPagamentoMercos;


                // These four checks run before any entity is changed. A missing choice therefore
                // stops the save before anything is linked.
                if (cliente == null)
                    throw new ExcecaoPersonalizada("Cliente não informado.");

                if (vendedor == null)
                    throw new ExcecaoPersonalizada("Vendedor Gestor não informado.");

                if (clienteMercos == null)
                    throw new ExcecaoPersonalizada("Cliente Mercos não informado.");

                if (vendedorMercos == null)
                    throw new ExcecaoPersonalizada("Vendedor Mercos não informado.");

                cliente.AdicionarIntegracaoMercos(clienteMercos.Id);
                vendedor.AdicionarIntegracaoMercosVendedor(vendedorMercos.Id);
                // A payment form needs a title to carry its id. With no payment form, the title
                // choice is ignored entirely.
                if (formaPagamentoMercos != null)
                {
                    if (titulo == null)
                        throw new ExcecaoPersonalizada("Título financeiro não informado para a forma de pagamento escolhida");
                    titulo.AdicionarIntegracaoMercos(formaPagamentoMercos.Id);
                }

                // Same rule for conditions: a chosen Mercos condition needs a Gestor payment plan,
                // and with no condition the plan is skipped.
                if (condicaoPagamento != null)
                {
                    if (planoPagamento == null)
                        throw new ExcecaoPersonalizada("Plano de pagamento não informado para a condição escolhida");
                    planoPagamento.AdicionarIntegracaoMercos(condicaoPagamento.Id);
                }

                // A DataSource that is missing or of another type yields null and aborts the save.
                // An empty list passes and simply links no products.
                var integracoes = (produtosBindingSource.DataSource as List<Modelos.Mercos.IntegracaoProdutoMercos>);
                if (integracoes == null)
                    throw new ExcecaoPersonalizada("Nenhuma sincronização informada.");

                // Merge copies the changed entities into this session so the commit writes the new
                // Mercos ids. The title and plan are merged only when they were linked above.
                session.Merge(cliente);
                session.Merge(vendedor);

                if (formaPagamentoMercos != null)
                    session.Merge(titulo);

                if (condicaoPagamento != null)
                    session.Merge(planoPagamento);


                foreach (var integracao in integracoes)
                {
                    // The row's Id is used as the Gestor product key, while ProdutoMercos supplies
                    // the Mercos id stored on that product.
                    var idProduto = (int?)integracao.Id;
                    if (!idProduto.HasValue)
                        throw new ExcecaoPersonalizada("Produto não identificado, id: " + integracao.ProdutoMercos);

                    // Reloading by id inside this session confirms the product still exists. Get
                    // returns null for a missing row, which aborts the whole batch.
                    var produto = session.Get<Modelos.Produto>((int?)integracao.Id);
                    if (produto == null)
                        throw new ExcecaoPersonalizada("Produto não identificado, talvez ele tenha sido excluído.");
                    produto.AdicionarIntegracaoMercos(integracao.ProdutoMercos.Id);
                    session.Merge(produto);
                }
                // The form closes only after the commit. A failure at any earlier point keeps the
                // user on the form with the message shown.
                transacao.Commit();
                this.Close(DialogResult.OK);
            }
            catch (Exception e )
            {
                // WasCommitted guards the rollback when the exception comes after a successful
                // commit, such as from Close. In that case the saved links stay in place.
                if (!transacao.WasCommitted)
                    transacao.Rollback();
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Closes with DialogResult.Cancel without touching the database.
        /// </summary>
        public void Cancelar()
        {
            this.Close(DialogResult.Cancel);
        }
    }
}
