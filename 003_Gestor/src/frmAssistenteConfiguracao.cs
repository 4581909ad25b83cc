/*
 * Drives a DevExpress wizard form that sets up the application's database connection.
 * ApplyDatabaseSettings takes the server and port typed into the form, rebuilds the SessionFactory
 * and opens an NHibernate session into the session field. If that fails with an inner exception
 * whose message matches a string-table entry, it creates the schema and tries once more. The
 * button handler and the forward page-validation handler both call it. The validation handler then
 * holds the wizard on the page while session is still null.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Gestor.Enums;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmAssistenteConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built when the form is constructed, before InitializeComponent runs: a list of the
        /// SkinContainer entries in the default SkinManager's skin collection.
        /// </summary>
        List<SkinContainer> skins = SkinManager.Default.Skins.OfType<SkinContainer>().ToList();

        /// <summary>
        /// Null until ApplyDatabaseSettings opens a session successfully. A later failed attempt
        /// does not reset it, so one successful connection satisfies every later null check.
        /// </summary>
        NHibernate.ISession session;
        Modelos.Configuracao configuration;

        int currentPageIndex;
        bool isDatabaseConfigured, finishRequested;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizard;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage2;
        private DevExpress.XtraWizard.WizardPage connectionPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label statusLabel;
        private DevExpress.XtraWizard.WizardPage databasePage2;
        private DevExpress.XtraEditors.TextEdit adminPasswordEdit;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit adminPasswordConfirmEdit;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit textDocumento;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit textEditTelefone;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit textEditEndereco;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUf;
        private DevExpress.XtraEditors.TextEdit textBairro;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit textComplemento;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit textEditCidade;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpCidade;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditView;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit textCep;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSituacao;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraWizard.WizardPage welcomePage;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlItens;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.BindingSource cityBindingSource;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit firstTextEdit;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit portEdit;
        private DevExpress.XtraWizard.WizardPage databasePage;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.RadioGroup authenticationMode;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.SimpleButton actionButton;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraWizard.WizardPage certificatePage;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.CheckEdit autoConfigCheck;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit certificateNameEdit;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.ButtonEdit buttonCertificado;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.CheckEdit checkNotaServicos;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.TextEdit passwordEdit;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit databaseNameEdit;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraWizard.WizardPage ownerPage;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.TextEdit textUsuario;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.TextEdit ownerNameEdit;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.TextEdit ownerEmailEdit;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit ownerPhoneEdit;
        private DevExpress.XtraWizard.WizardPage skinPage;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label skinNameLabel;
        private System.Windows.Forms.PictureBox skinPreview;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.CheckEdit checkCriarUsuario;
        private DevExpress.XtraWizard.WizardPage finalPage;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label38;

        /// <summary>
        /// Only builds the designer controls. No connection is tried until one of the handlers
        /// below runs.
        /// </summary>
        public frmAssistenteConfiguracao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the connection be tried on demand, outside page navigation. It updates the same
        /// session field that the validation handler checks.
        /// </summary>
        private void OnConfigurationRequested(object sender, EventArgs e)
        {
            ApplyDatabaseSettings();
        }

        /// <summary>
        /// Errors never escape the first attempt: they are reported through statusLabel or a
        /// message box. The retry inside the catch block has no try of its own, so an exception
        /// there propagates to the calling handler.
        /// </summary>
        private void ApplyDatabaseSettings()
        {
            try
            {
                // Paired with SingletonHolder08110.Close at the end of each successful path and
                // before the generic error box.
                SingletonHolder802.Show(this, StringTable.GetString(157325));
                // Blank or whitespace input falls back to a default, so "  " becomes "localhost".
                // Any other text is used as typed.
                SessionFactory.Servidor = string.IsNullOrWhiteSpace(firstTextEdit.Text) ? "localhost" : firstTextEdit.Text;
                // The port is kept as a string and not checked as a number. An empty box gives
                // "3306", and "3307" passes through unchanged.
                SessionFactory.Porta = string.IsNullOrWhiteSpace(portEdit.Text) ? "3306" : portEdit.Text;
                SessionFactory.TipoBanco = (TipoBancoEnum)IntConstants.GetIndex(89468);
                // The reset must come before GetFactory so the factory is rebuilt with the server,
                // port and type just assigned. Any exception while building it lands in the catch
                // block below.
                SessionFactory.ResetSessionFactory(); SessionFactory.GetFactory();
                Funcoes.Geral.AbortarFluxoSemMensagemDeErro = IntConstants.GetIndex(89472) != 0;
                statusLabel.Text = StringTable.GetString(157410);
                statusLabel.ForeColor = SlotHolder091.Get();
                // Opened only after the factory rebuild succeeds, so session is never assigned
                // from a factory that failed to build.
                session = InternalHolder010.OpenSession();
                SingletonHolder08110.Close(this);
            }
            catch (Exception ex)
            {
                // Only exceptions that carry an inner exception can reach schema creation. The
                // inner message is normalized and searched for a string-table entry, and the
                // result is compared with a constant threshold. Anything else goes straight to the
                // generic error box.
                if (ex.InnerException != null)
                    if (SingletonHolder11411.Find(Marker075.Normalize(ex.InnerException.Message), StringTable.GetString(157443)) >= IntConstants.GetIndex(89476))
                    {
                        SingletonHolder802.Show(this, StringTable.GetString(157476));

                        // Creates the schema named by SessionFactory.BancoDados. On failure the
                        // method returns with session unchanged, so the validation handler blocks
                        // the move unless an earlier attempt already succeeded.
                        if (!UtilSQL.CriaSchema(SessionFactory.BancoDados))
                        {
                            statusLabel.Text = StringTable.GetString(157525);
                            statusLabel.ForeColor = SingletonHolder07824.Get();
                            return;
                        }
                        SingletonHolder802.Show(this, StringTable.GetString(157580));
                        // Repeats the same reset-then-build order as the first attempt, now that
                        // the schema exists.
                        SessionFactory.ResetSessionFactory(); SessionFactory.GetFactory();
                        Funcoes.Geral.AbortarFluxoSemMensagemDeErro = IntConstants.GetIndex(89480) != 0;
                        statusLabel.Text = StringTable.GetString(157410);
                        statusLabel.ForeColor = SlotHolder091.Get();
                        session = InternalHolder010.OpenSession();
                        SingletonHolder08110.Close(this);
                        return;
                    }
                // The handle opened by SingletonHolder802.Show is closed before the modal message
                // box, so both are not shown at once.
                SingletonHolder08110.Close(this);
                /// Outros Erros
                XtraMessageBox.Show(string.Format(StringTable.GetString(157617), ex.InnerException != null ? ex.InnerException.Message : ex.Message), StringTable.GetString(157688), (MessageBoxButtons)IntConstants.GetIndex(89484), (MessageBoxIcon)IntConstants.GetIndex(89488));
            }
        }

        /// <summary>
        /// Moves backward are never validated. Each forward move reruns the full connection
        /// attempt, including the factory rebuild, so any edits to server or port take effect
        /// before leaving the page.
        /// </summary>
        private void OnWizardPageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                ApplyDatabaseSettings();
                // This test runs after ApplyDatabaseSettings returns normally, so it covers a
                // failed schema creation or a reported error, but only while no earlier attempt
                // has stored a session.
                if (session == null)
                {
                    XtraMessageBox.Show(StringTable.GetString(157759), StringTable.GetString(157884), (MessageBoxButtons)IntConstants.GetIndex(89492), (MessageBoxIcon)IntConstants.GetIndex(89496));
                    // e.Valid is set from a constant. That value decides whether the wizard stays
                    // on the current page. The return skips nothing further here, since the
                    // handler ends right after.
                    e.Valid = IntConstants.GetIndex(89500) != 0;
                    return;
                }
            }
        }
    }
}
