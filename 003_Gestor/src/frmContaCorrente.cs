/*
 * Edits a current-account record (Modelos.ContaCorrente) taken from bsDados.Current, which is the
 * data source the base window navigates. The account type shows or hides tabs and sets the window
 * height. On load the bank lookup source is filled from a criteria query, and the enabled state of
 * textNumber is synced to checkRequired. The same account-state logic reruns when the current
 * account changes. Salvar adds a length check on textNumber before handing off to the base save.
 */
namespace Gestor {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;

    public partial class frmContaCorrente : Padrao.JanelaPadrao {
        /// <summary>
        /// Container for designer-created components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label labelBank;
        private Label labelBranch;
        private TextEdit textBranch;
        private Label labelAccountNumber;
        private TextEdit textAccountNumber;
        private Label labelDigit;
        private TextEdit textDigit;
        private LabelControl labelAccountType;
        private ComboBoxEdit comboAccountType;
        private Label labelOpeningDate;
        private TextEdit textOpeningDate;
        private Label labelHolder;
        private TextEdit textHolder;
        private Label labelStatus;
        private Label labelBankName;
        private LookUpEdit lookUpBank;
        /// <summary>
        /// Filled in OnFormLoad with every Banco the criteria query returns, since the query has no
        /// restrictions.
        /// </summary>
        private BindingSource bsBanks;
        private TextEdit textLimit;
        private Label labelLimit;
        private TextEdit textBalance;
        private Label labelBalance;
        private ButtonEdit buttonPath;
        private Label labelPath;
        private Label labelCurrency;
        private Label labelCountry;
        private ComboBoxEdit comboCountry;
        private TextEdit textCurrency;
        private Label labelCheckDigit;
        private TextEdit textCheckDigit;
        private Label labelActive;
        private CheckEdit checkActive;
        private Label labelNotes;
        private MemoEdit memoNotes;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageDetails;
        private XtraTabPage tabPageSummary;
        private XtraTabPage tabPageHistory;
        private XtraTabPage tabPageNotes;
        private TextEdit textOwner;
        private Label labelOwner;
        private TextEdit textOpener;
        private Label labelOpener;
        /// <summary>
        /// When checked, it enables textNumber and makes Salvar enforce a 35-character limit on it.
        /// </summary>
        private CheckEdit checkRequired;
        private Label labelRequired;
        private TextEdit textNumber;
        private Label labelNumber;
        private Label labelSecondary;
        private TextEdit textSecondary;
        private TextEdit textTertiary;
        private TextEdit textReference;
        private Label labelReference;
        private Label labelComments;
        private MemoEdit memoComments;
        private Label labelActiveFlag;
        private CheckEdit checkActiveFlag;

        public frmContaCorrente() {
            InitializeComponent();
        }

        /// <summary>
        /// ApplyAccountState runs before the bank list is loaded, so tab visibility and size depend
        /// only on the current account, not on bank data.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            ApplyAccountState();
            bsBanks.DataSource = Sessao.CreateCriteria<Modelos.Banco>().List<Modelos.Banco>();
            UpdateNumberFromRequired();
        }

        private void ApplyAccountState() {
            Modelos.ContaCorrente conta = null;

            conta = bsDados.Current as Modelos.ContaCorrente;

            // The nested ternary maps ContaCaixa or ContaBancaria to 1 and every other type to 0,
            // then the != 0 turns that into the visibility flag. For example, ContaBancaria shows
            // the details page.
            tabPageDetails.PageVisible = (conta == null ? 0 : conta.TipoContaCorrente == Gestor.Enums.TipoContaCorrenteEnum.ContaCaixa ? 1 : conta.TipoContaCorrente == Gestor.Enums.TipoContaCorrenteEnum.ContaBancaria ? 1 : 0) != 0;

            // Summary and history pages always share the details page's visibility.
            tabPageSummary.PageVisible = tabPageDetails.PageVisible;
            tabPageHistory.PageVisible = tabPageDetails.PageVisible;

            // Notes are shown only for ContaCaixa, so a ContaBancaria shows details, summary and
            // history but not notes.
            tabPageNotes.PageVisible = (conta == null ? 0 : conta.TipoContaCorrente == Gestor.Enums.TipoContaCorrenteEnum.ContaCaixa ? 1 : 0) != 0;

            // Any type other than GatewayPagamento and BANCO gets the taller 479x665 window. Those
            // two types get 479x495.
            if (conta.TipoContaCorrente != Gestor.Enums.TipoContaCorrenteEnum.GatewayPagamento && conta.TipoContaCorrente != Gestor.Enums.TipoContaCorrenteEnum.BANCO) {
                Size = new System.Drawing.Size(479, 665);
            }
            else {
                Size = new System.Drawing.Size(479, 495);
            }
        }

        private void OnAccountChanged(object sender, EventArgs e) {
            ApplyAccountState();
        }

        private void OnBrowsePathPressed(object sender, ButtonPressedEventArgs e) {
            FolderBrowserDialog dialog = null;

            // The folder picker opens only when the navigator is not in the Inclusao state.
            // Cancelling the dialog leaves buttonPath unchanged.
            if (SituacaoAtual != Gestor.Enums.SituacaoNavegadorEnum.Inclusao) {
                dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK) {
                    buttonPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void OnFieldEntered(object sender, EventArgs e) {
        }

        private void OnFieldLeft(object sender, EventArgs e) {
        }

        private void OnPanelPaint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// Called on load and on every checkRequired change, so the two controls stay in step.
        /// </summary>
        private void UpdateNumberFromRequired() {
            textNumber.Enabled = checkRequired.Checked;
        }

        private void OnRequiredChanged(object sender, EventArgs e) {
            UpdateNumberFromRequired();
        }

        public override void Salvar() {
            if (checkRequired.Checked) {
                // With the box checked, a 36-character value is rejected and a 35-character value
                // passes. Rejection shows a warning, focuses textNumber and returns without
                // calling base.Salvar, so nothing is saved.
                if (textNumber.Text.Length > 35) {

                    DialogResult resposta = XtraMessageBox.Show("Atenção", "Ao marcar a opção \"Imprimir Nome do Beneficiário Final no Boleto\", o campo \"Nome do Beneficiário Final no Boleto\" não poderá ter mais que 35 caracteres (código FEBRABAN).", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textNumber.Focus();
                    return;
                }
            }

            base.Salvar();
        }

        private void OnFieldValidated(object sender, EventArgs e) {
        }

        /// <summary>
        /// Releases components only on an explicit dispose, then always lets the base window
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
