/*
 * Edits a payable or a receivable, depending on the TipoReceberPagarEnum passed in.
 * AlterarTelaTipoConta retitles the form, points bsDados at the Pagar or Receber type and rebinds
 * the partner and description editors. AtualizarClientes and AtualizarTitulos fill the lookup
 * binding sources from Sessao queries. Saving runs ValidarDados against the ReceberPagar held by
 * bsDados and, if it passes, opens frmGerarParcelamento; only an OK result refreshes the current
 * item and the title list. The Insert key lets the user pick the client of an open record that is
 * being included.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.MultiCalendario;
using Gestor.Padrao;
using Singletons;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmReceberPagar : JanelaPadrao
    {
        /// <summary>
        /// Drives every Pagar/Receber branch in the form; any value other than Pagar is handled as
        /// a receivable.
        /// </summary>
        private TipoReceberPagarEnum accountType;
        private DateTime? dataReferencia;
        private decimal balance;
        private bool featureEnabled = true;
        private IContainer components;
        private TextEdit documentNumberEdit;
        private Label documentNumberLabel;
        private SearchLookUpEdit clientLookUp;
        private GridView clientGridView;
        private Label referenceLabel;
        private TextEdit referenceEdit;
        private Label amountLabel;
        private Label noteLabel;
        private Label dateLabel;
        private TextEdit partnerEdit;
        private Label partnerLabel;
        private TextEdit codeEdit;
        private Label codeLabel;
        private Label issueDateLabel;
        private TextEdit valueEdit;
        private Label valueLabel;
        private Label installmentLabel;
        private TextEdit installmentEdit;
        private Label interestLabel;
        private TextEdit interestEdit;
        private Label discountLabel;
        private XtraTabControl detailTabs;
        private XtraTabPage generalTabPage;
        private XtraTabPage gridTabPage;
        private MemoEdit observationMemo;
        private Label observationLabel;
        private Label historyLabel;
        private MemoEdit historyMemo;
        private Label bankLabel;
        private TextEdit bankEdit;
        private Label accountLabel;
        private GridControl installmentGrid;
        private GridView installmentGridView;
        private GridColumn installmentDateColumn;
        private GridColumn installmentValueColumn;
        private GridColumn installmentStatusColumn;
        private SimpleButton addButton;
        private BindingSource clientBindingSource;
        private GridColumn clientNameColumn;
        private GridColumn clientCodeColumn;
        private MultiDateEdit editorDatas;
        private Label lblStatus;
        private Label descriptionLabel;
        private TextEdit descriptionEdit;
        private BindingSource bankBindingSource;
        private Label supplierLabel;
        private SearchLookUpEdit supplierLookUp;
        private GridView supplierGridView;
        private GridColumn supplierNameColumn;
        private GridColumn supplierCodeColumn;
        private BarLargeButtonItem saveItem;
        private BarSubItem actionsItem;
        private BarLargeButtonItem deleteItem;
        private TextEdit searchEdit;
        private Label searchLabel;
        private SearchLookUpEdit bankLookUp;
        private GridView bankGridView;
        private Label bankSearchLabel;
        private BindingSource bsCentrosCusto;
        private GridColumn bankNameColumn;
        private GridColumn bankCodeColumn;
        private ButtonEdit accountButtonEdit;
        private Label accountSearchLabel;
        private LookUpEdit lookupContaCorrente;
        private BindingSource bsTitulos;
        private BarLargeButtonItem printItem;
        private GridColumn statusNameColumn;
        private BindingSource receivableBindingSource;
        private GridColumn receivableNameColumn;
        private GridColumn receivableCodeColumn;

        /// <summary>
        /// Leaves accountType at its default and skips AlterarTelaTipoConta, so titles, labels and
        /// bindings keep the values set by InitializeComponent.
        /// </summary>
        public frmReceberPagar()
        {
            InitializeComponent();
            Naftas.Apply(this);
        }
        public frmReceberPagar(TipoReceberPagarEnum tipoConta)
        {
            // InitializeComponent has to run first because AlterarTelaTipoConta writes to the
            // controls it creates; accountType is assigned before that call so the right branch is
            // taken.
            InitializeComponent();
            this.accountType = tipoConta;
            Naftas.Apply(this);
            AlterarTelaTipoConta();
        }


        public void AlterarTelaTipoConta()
        {
            Text = accountType == TipoReceberPagarEnum.Pagar ? "Pagamentos" : "Recebimentos";
            // Sets a type, not an instance, so the binding source exposes the Pagar or Receber
            // properties for the bindings below without holding a record yet.
            bsDados.DataSource = accountType == TipoReceberPagarEnum.Pagar ? typeof(Pagar) : typeof(Receber);
            // Clearing first matters because WinForms throws when a second binding is added for
            // the same control property, so a repeated call would fail without it.
            partnerEdit.DataBindings.Clear();
            partnerEdit.DataBindings.Add(StringTable.GetString(11322), bsDados,
                accountType == TipoReceberPagarEnum.Pagar ? StringTable.GetString(7407) : StringTable.GetString(261161));
            descriptionEdit.DataBindings.Clear();
            descriptionEdit.DataBindings.Add(StringTable.GetString(11322), bsDados,
                accountType == TipoReceberPagarEnum.Pagar ? StringTable.GetString(261223) : StringTable.GetString(261188));
            addButton.Text = accountType == TipoReceberPagarEnum.Pagar ? "Gerar Parcela a Pagar" : "Gerar Parcela a Receber";
            dateLabel.Text = accountType == TipoReceberPagarEnum.Pagar ? "Data Pagamento" : "Data Recebimento";
            referenceLabel.Text = accountType == TipoReceberPagarEnum.Pagar ? "Nº Documento" : "Pedido";
            // The client lookup shows a different display member for suppliers than for clients.
            clientLookUp.Properties.DisplayMember =
                accountType == TipoReceberPagarEnum.Pagar ? StringTable.GetString(216264) : StringTable.GetString(43785);
            gridTabPage.Text = accountType == TipoReceberPagarEnum.Pagar ? StringTable.GetString(37126) : StringTable.GetString(249351);
            installmentGrid.Text = accountType == TipoReceberPagarEnum.Pagar ? StringTable.GetString(37126) : StringTable.GetString(249351);
        }



        #region Métodos

        public void AtualizarClientes()
        {
            // Payables list correntistas flagged Fornecedor and receivables those flagged Cliente;
            // one with both flags appears in either list.
            if (accountType == TipoReceberPagarEnum.Pagar)
            {
                clientBindingSource.DataSource = Sessao.QueryOver<Correntista>().Where(x => x.Fornecedor).List<Correntista>();

            }
            else
            {
                clientBindingSource.DataSource = Sessao.QueryOver<Correntista>().Where(x => x.Cliente).List<Correntista>();
            }
        }

        /// <summary>
        /// Recarrega a lista de títulos da sessão atual.
        /// </summary>
        public void AtualizarTitulos()
        {
            // Loads every Titulo with no filter and replaces the data source on each call.
            bsTitulos.DataSource = Sessao.QueryOver<Titulo>().List<Titulo>();
        }

        #endregion

        #region Eventos

        private void HandleSaveClick(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// Shared by the save button and the Return key, so both paths get the same validation and
        /// error handling.
        /// </summary>
        private void SaveRecord()
        {
            try
            {
                // A failed validation has already shown its own warning, so this only stops before
                // the dialog opens.
                if (!this.ValidarDados())
                    return;
                // A fresh dialog is built per save with the current account type; Cancel or any
                // other non-OK result leaves bsDados and bsTitulos untouched.
                if (new frmGerarParcelamento(accountType).ShowDialog() == DialogResult.OK)
                {
                    // ResetCurrentItem makes the bound controls reread the current item, and the
                    // title list is then queried again from Sessao.
                    bsDados.ResetCurrentItem();
                    AtualizarTitulos();
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the dialog or the refresh ends here as an error
                // box showing its message; nothing is rethrown.
                DialogResult result = MessageBox.Show(ex.Message, "Erro em salvar Parcela", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Insert opens client selection only when the bound item is a ReceberPagar and both its
        /// Status and SituacaoAtual are 0. In every other state the key does nothing.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // The cast yields null while bsDados.DataSource is still the type set in
            // AlterarTelaTipoConta rather than a record.
            var receberPagarAtual = bsDados.DataSource as ReceberPagar;
            if (e.KeyCode == Keys.Insert && receberPagarAtual != null && receberPagarAtual.Status == StatusReceberPagarEnum.EmAberto && SituacaoAtual == Gestor.Enums.SituacaoNavegadorEnum.Inclusao)
            {
                var correntistaView = new frmSelecionarCliente();
                correntistaView.Text = StringTable.GetString(261564);
                // Only OK goes on; a null selection is reported, and the record's current Cliente
                // is kept rather than cleared.
                if (correntistaView.ShowDialog() == DialogResult.OK)
                {
                    if (correntistaView.ClienteSelecionado == null)
                    {
                        MessageBox.Show("Nenhum cliente foi selecionado!", "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    receberPagarAtual.Cliente = correntistaView.ClienteSelecionado;
                    bsDados.ResetCurrentItem();
                }
                return;
            }
            // Return runs the same save path as the button, validation included.
            if (e.KeyCode == Keys.Return)
                SaveRecord();
        }

        #endregion

        /// <summary>
        /// Returns true with no checks when bsDados.DataSource is not a ReceberPagar instance.
        /// Otherwise the client is checked before the amount, so a record missing both reports only
        /// the client. Each failure shows a warning, moves focus to the related editor and returns
        /// false.
        /// </summary>
        public bool ValidarDados()
        {
            ReceberPagar receberPagar = bsDados.DataSource as ReceberPagar;
            if (receberPagar != null)
            {
                if (receberPagar.Cliente == null)
                {
                    // The suffix follows the record's runtime type, not accountType, giving "
                    // Receber" for a Receber instance and " Pagar" for anything else.
                    var title = $" {(receberPagar is Receber ? "Receber" : "Pagar")}";
                    var result = MessageBox.Show(StringTable.GetString(261729) + title,
                        "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    var focou = clientLookUp.Focus();
                    return false;
                }
                // Rejects zero and negative totals alike, so both 0 and -10 fail and any positive
                // value such as 0.01 passes.
                if (receberPagar.ValorTotal <= decimal.Zero)
                {
                    var result = MessageBox.Show("Valor não pode ser zero ou inválido.",
                        "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    var focou = accountButtonEdit.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
