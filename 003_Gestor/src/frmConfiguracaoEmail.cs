/*
 * Provides a DevExpress form for editing a ConfiguracaoEmail record, which is held in the
 * inherited bsDados binding source. Picking a provider in the combo box copies that provider's
 * server and port into the current record. Salvar checks the fields in a fixed order, flags only
 * the first empty or invalid one, and closes the form only when every check passes. A flagged
 * error stays visible until timer1 fires and clears all error texts. The test button sends a
 * message from and to the configured user over SmtpClient and reports the result in a message box;
 * each handler logs any exception that escapes it and rethrows it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Singletons;
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// bsDados, barra and barSecundaria are used without being declared here, so they come from
    /// JanelaPadrao; every editor below is bound to a member of the record on bsDados.
    /// </summary>
    public class frmConfiguracaoEmail : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Shared by Salvar and the txtServidor check flow: Salvar enables it after setting an
        /// error, and its Tick wipes the error texts of all six validated editors.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private IContainer components;
        private DevExpress.XtraEditors.TextEdit txtRemetente;
        private System.Windows.Forms.Label lblRemetente;
        private DevExpress.XtraEditors.TextEdit txtAssunto;
        private System.Windows.Forms.Label lblAssunto;
        private DevExpress.XtraEditors.TextEdit txtLoginRemetente;
        private System.Windows.Forms.Label lblLoginRemetente;
        private DevExpress.XtraEditors.TextEdit txtAutenticacao;
        private System.Windows.Forms.Label lblAutenticacao;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAutenticacaoTls;
        private System.Windows.Forms.Label lblAutenticacaoTls;
        private System.Windows.Forms.Label lblMensagemPadrao;
        private DevExpress.XtraEditors.MemoEdit memoMensagemPadrao;
        private DevExpress.XtraEditors.TextEdit txtServidor;
        private System.Windows.Forms.Label lblServidor;
        private DevExpress.XtraEditors.CheckEdit chkUsarSSL;
        private DevExpress.XtraEditors.LabelControl lblServidorSMTP;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtPortaSMTP;
        private System.Windows.Forms.Label lblEmailTeste;
        private BarLargeButtonItem btnTestarConfig;

        /// <summary>
        /// The timer is built here rather than in InitializeComponent. Its enabled state and
        /// interval come from constant lookups, and its Tick handler is attached only after the
        /// controls exist, because Tick touches them.
        /// </summary>
        public frmConfiguracaoEmail()
        {
            this.timer1 = new System.Windows.Forms.Timer();
            this.InitializeComponent();

            this.timer1.Enabled = (IntConstants.GetIndex(98852) != 0);
            this.timer1.Interval = (IntConstants.GetIndex(98856));
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        }

        /// <summary>
        /// Maps the combo text to a ProvedorEmailEnum name with Enum.Parse, so every combo item
        /// must match an enum member by name; a non-matching text throws, and the error is logged
        /// and rethrown.
        /// </summary>
        private void cbbAutenticacaoTls_SelectedIndexChanged(object sender, EventArgs e)
        {
            DadosProvedorEmail provedor = null;
            ConfiguracaoEmail confg = null;

            try
            {
                // The combined test passes for any non-empty text, including text that is only
                // whitespace.
                if (!string.IsNullOrEmpty(this.cbbAutenticacaoTls.Text) || !string.IsNullOrWhiteSpace(this.cbbAutenticacaoTls.Text))
                {
                    if (this.cbbAutenticacaoTls.DoValidate())
                    {
                        provedor = DadosProvedorEmail.RetornarDadosProvedor((ProvedorEmailEnum)Enum.Parse(typeof(ProvedorEmailEnum), this.cbbAutenticacaoTls.Text));

                        // With no current record, Current is null and nothing is copied.
                        confg = bsDados.Current as ConfiguracaoEmail;
                        if (confg != null)
                        {
                            // A provider with an empty Servidor leaves both server and port as the
                            // user typed them; otherwise both are overwritten together.
                            if (!string.IsNullOrEmpty(provedor.Servidor))
                            {
                                confg.Servidor = provedor.Servidor;
                                confg.Porta = provedor.Porta;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e, provedor, confg);
                throw;
            }
        }

        /// <summary>
        /// Each check returns early, so with several blank fields only the first in this order
        /// shows an error: sender, TLS combo, subject, server, numeric server check, login,
        /// authentication. Trimming first makes whitespace-only input count as empty.
        /// </summary>
        public override void Salvar()
        {
            string valida = string.Empty;
            int porta = 0;
            try
            {
                valida = StringTable.GetString(174599);
                if (string.IsNullOrEmpty(this.txtRemetente.Text?.Trim()) || string.IsNullOrWhiteSpace(this.txtRemetente.Text?.Trim()))
                {
                    this.txtRemetente.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97936);
                    this.txtRemetente.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97940) != 0);
                    return;
                }
                if (string.IsNullOrEmpty(this.cbbAutenticacaoTls.Text?.Trim()) || string.IsNullOrWhiteSpace(this.cbbAutenticacaoTls.Text?.Trim()))
                {
                    this.cbbAutenticacaoTls.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97944);
                    this.cbbAutenticacaoTls.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97948) != 0);
                    return;
                }

                if (string.IsNullOrEmpty(this.txtAssunto.Text?.Trim()) || string.IsNullOrWhiteSpace(this.txtAssunto.Text?.Trim()))
                {
                    this.txtAssunto.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97952);
                    this.txtAssunto.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97956) != 0);
                    return;
                }

                if (string.IsNullOrEmpty(this.txtServidor.Text?.Trim()) || string.IsNullOrWhiteSpace(this.txtServidor.Text?.Trim()))
                {
                    this.txtServidor.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97960);
                    this.txtServidor.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97964) != 0);
                    return;
                }

                // TryParse overwrites porta, so the value looked up first only survives in the log
                // context. Text that does not parse as an integer skips this block entirely. For
                // example, "abc" passes, while "0" fails, as does any number below the looked-up
                // threshold; a failure shows a different message from the empty-field one.
                porta = IntConstants.GetIndex(97968);
                if ((int.TryParse(this.txtServidor.Text, out porta) && int.Parse(this.txtServidor.Text) == 0) || (int.TryParse(this.txtServidor.Text, out porta) && int.Parse(this.txtServidor.Text) < IntConstants.GetIndex(97972)))
                {
                    this.txtServidor.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97976);
                    this.txtServidor.ErrorText = StringTable.GetString(174670);
                    this.timer1.Enabled = (IntConstants.GetIndex(97980) != 0);
                    return;
                }

                if (string.IsNullOrEmpty(this.txtLoginRemetente.Text?.Trim()) || string.IsNullOrWhiteSpace(this.txtLoginRemetente.Text?.Trim()))
                {
                    this.txtLoginRemetente.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97984);
                    this.txtLoginRemetente.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97988) != 0);
                    return;
                }

                if (string.IsNullOrEmpty(this.txtAutenticacao.Text?.Trim()) || string.IsNullOrWhiteSpace(this.txtAutenticacao.Text?.Trim()))
                {
                    this.txtAutenticacao.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(97992);
                    this.txtAutenticacao.ErrorText = valida;
                    this.timer1.Enabled = (IntConstants.GetIndex(97996) != 0);
                    return;
                }

                // Reached only when all seven checks pass; a failed check leaves the form open.
                base.Close();
            }
            catch (Exception ex)
            {
                // valida and porta are passed along so the log shows how far validation got.
                ExceptionLogger.LogException(ex, this, valida, porta);
                throw;
            }
        }

        /// <summary>
        /// Runs after txtServidor loses focus. It flags integer text below the same threshold
        /// Salvar uses, and otherwise clears the error, including for non-numeric text. Unlike
        /// Salvar, it does not start the timer, so this error stays until something else clears it.
        /// </summary>
        private void txtServidor_Validated(object sender, EventArgs e)
        {
            int num = 0;
            try
            {
                num = IntConstants.GetIndex(98000);
                if (int.TryParse(this.txtServidor.Text, out num))
                {
                    if (int.Parse(this.txtServidor.Text) < IntConstants.GetIndex(98004))
                    {
                        this.txtServidor.ErrorIconAlignment = (System.Windows.Forms.ErrorIconAlignment)IntConstants.GetIndex(98008);
                        this.txtServidor.ErrorText = StringTable.GetString(174670);
                        return;
                    }
                }
                txtServidor.ErrorText = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, num);
                throw;
            }
        }

        /// <summary>
        /// The inner catch turns every failure into a warning box: the missing-field exceptions, a
        /// null record (which fails at config.Servidor), a malformed Usuario rejected by
        /// MailAddress, and SMTP errors. The outer catch is reached only if that warning code
        /// itself throws.
        /// </summary>
        private void btnTestarConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConfiguracaoEmail config = null;

            MailMessage email = null;

            try
            {
                try
                {
                    config = bsDados.Current as ConfiguracaoEmail;
                    if (string.IsNullOrEmpty(config.Servidor))
                        throw new Exception(StringTable.GetString(174701));

                    if (string.IsNullOrEmpty(config.Usuario))
                        throw new Exception(StringTable.GetString(174742));

                    if (string.IsNullOrEmpty(config.Senha))
                        throw new Exception(StringTable.GetString(174781));

                    // The loading screen is shown before any network work and cancelled on both
                    // the success and failure paths, so it never outlives the attempt.
                    LoadingScreen.EscreverTexto(null, StringTable.GetString(174816));

                    email = new MailMessage();
                    email.From = new MailAddress(config.Usuario);
                    // Usuario serves as both sender and recipient, so a successful run delivers
                    // the test message to the account being configured.
                    email.To.Add(config.Usuario);
                    email.Subject = StringTable.GetString(174865);
                    email.Body = StringTable.GetString(174928);
                    email.IsBodyHtml = (IntConstants.GetIndex(98012) != 0);

                    SmtpClient smtp = new SmtpClient(config.Servidor, config.Porta);
                    // SmtpClient.Timeout is in milliseconds, so the stored Timeout is read in
                    // those units.
                    smtp.Timeout = config.Timeout;
                    // SmtpClient resets Credentials when UseDefaultCredentials is assigned, so the
                    // explicit NetworkCredential must be set after this line or it would be lost.
                    smtp.UseDefaultCredentials = (IntConstants.GetIndex(98016) != 0);
                    smtp.Credentials = new System.Net.NetworkCredential(config.Usuario, config.Senha);
                    smtp.EnableSsl = (config.ExigirSSL);
                    smtp.Send(email);
                    LoadingScreen.CancelarThreadLoadingScreen();

                    DialogResult confirmacao = MessageBox.Show(string.Format(StringTable.GetString(175250), config.Usuario), StringTable.GetString(175416), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    LoadingScreen.CancelarThreadLoadingScreen();
                    DialogResult confirmacao = MessageBox.Show(ex.Message, StringTable.GetString(175479), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e, config, email);
                throw;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then always defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Creates the editors and binds each one to a ConfiguracaoEmail member on bsDados. It adds
        /// the test button to barra and barSecundaria and fills the combo with the four provider
        /// names that the SelectedIndexChanged handler parses. It also attaches the combo,
        /// server-validation and button handlers. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs defer property and layout processing until every
        /// setting is applied.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.txtRemetente = new DevExpress.XtraEditors.TextEdit();
                this.lblRemetente = new System.Windows.Forms.Label();
                this.txtAssunto = new DevExpress.XtraEditors.TextEdit();
                this.lblAssunto = new System.Windows.Forms.Label();
                this.txtLoginRemetente = new DevExpress.XtraEditors.TextEdit();
                this.lblLoginRemetente = new System.Windows.Forms.Label();
                this.txtAutenticacao = new DevExpress.XtraEditors.TextEdit();
                this.lblAutenticacao = new System.Windows.Forms.Label();
                this.cbbAutenticacaoTls = new DevExpress.XtraEditors.ComboBoxEdit();
                this.lblAutenticacaoTls = new System.Windows.Forms.Label();
                this.lblMensagemPadrao = new System.Windows.Forms.Label();
                this.memoMensagemPadrao = new DevExpress.XtraEditors.MemoEdit();
                this.txtServidor = new DevExpress.XtraEditors.TextEdit();
                this.lblServidor = new System.Windows.Forms.Label();
                this.chkUsarSSL = new DevExpress.XtraEditors.CheckEdit();
                this.lblServidorSMTP = new DevExpress.XtraEditors.LabelControl();
                this.lblPorta = new DevExpress.XtraEditors.LabelControl();
                this.txtPortaSMTP = new DevExpress.XtraEditors.TextEdit();
                this.lblEmailTeste = new System.Windows.Forms.Label();
                this.btnTestarConfig = new DevExpress.XtraBars.BarLargeButtonItem();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtRemetente.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAssunto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtLoginRemetente.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAutenticacao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbbAutenticacaoTls.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.memoMensagemPadrao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkUsarSSL.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPortaSMTP.Properties)).BeginInit();
                this.SuspendLayout();

                this.bsDados.DataSource = typeof(ConfiguracaoEmail);

                BarItems barItems1 = this.barra.Items;
                DevExpress.XtraBars.BarItem[] barItemsArray1 = new DevExpress.XtraBars.BarItem[] { this.btnTestarConfig };

                barItems1.AddRange(barItemsArray1);
                this.barra.MaxItemId = (IntConstants.GetIndex(98044));

                LinksInfo links1 = this.barSecundaria.LinksPersistInfo;
                DevExpress.XtraBars.LinkPersistInfo[] linksInfoArray1 = new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnTestarConfig, (IntConstants.GetIndex(98056) != 0))}
                ;

                links1.AddRange(linksInfoArray1);

                this.txtRemetente.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(13399), IntConstants.GetIndex(98060) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98064)));
                this.txtRemetente.EnterMoveNextControl = (IntConstants.GetIndex(98068) != 0);
                this.txtRemetente.Location = new System.Drawing.Point(IntConstants.GetIndex(98072), IntConstants.GetIndex(98076));
                this.txtRemetente.Name = StringTable.GetString(6262);
                this.txtRemetente.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(98080);
                this.txtRemetente.Properties.MaxLength = IntConstants.GetIndex(98084);
                this.txtRemetente.Size = new System.Drawing.Size(IntConstants.GetIndex(98088), IntConstants.GetIndex(98092));
                this.txtRemetente.TabIndex = IntConstants.GetIndex(98096);

                this.lblRemetente.AutoSize = (IntConstants.GetIndex(98100) != 0);
                this.lblRemetente.Location = new System.Drawing.Point(IntConstants.GetIndex(98104), IntConstants.GetIndex(98108));
                this.lblRemetente.Name = StringTable.GetString(10122);
                this.lblRemetente.Size = new System.Drawing.Size(IntConstants.GetIndex(98112), IntConstants.GetIndex(98116));
                this.lblRemetente.TabIndex = IntConstants.GetIndex(98120);
                this.lblRemetente.Text = (StringTable.GetString(6389));

                this.txtAssunto.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(116055), IntConstants.GetIndex(98124) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98128)));
                this.txtAssunto.EnterMoveNextControl = (IntConstants.GetIndex(98132) != 0);
                this.txtAssunto.Location = new System.Drawing.Point(IntConstants.GetIndex(98136), IntConstants.GetIndex(98140));
                this.txtAssunto.Name = StringTable.GetString(116072);
                this.txtAssunto.Properties.MaxLength = IntConstants.GetIndex(98144);
                this.txtAssunto.Size = new System.Drawing.Size(IntConstants.GetIndex(98148), IntConstants.GetIndex(98152));
                this.txtAssunto.TabIndex = IntConstants.GetIndex(98156);

                this.lblAssunto.AutoSize = (IntConstants.GetIndex(98160) != 0);
                this.lblAssunto.Location = new System.Drawing.Point(IntConstants.GetIndex(98164), IntConstants.GetIndex(98168));
                this.lblAssunto.Name = (StringTable.GetString(6376));
                this.lblAssunto.Size = new System.Drawing.Size(IntConstants.GetIndex(98172), IntConstants.GetIndex(98176));
                this.lblAssunto.TabIndex = IntConstants.GetIndex(98180);
                this.lblAssunto.Text = StringTable.GetString(116055);

                this.txtLoginRemetente.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(116183), IntConstants.GetIndex(98184) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98188)));
                this.txtLoginRemetente.EnterMoveNextControl = (IntConstants.GetIndex(98192) != 0);
                this.txtLoginRemetente.Location = new System.Drawing.Point(IntConstants.GetIndex(98196), IntConstants.GetIndex(98200));
                this.txtLoginRemetente.Name = StringTable.GetString(169188);
                this.txtLoginRemetente.Properties.MaxLength = IntConstants.GetIndex(98204);
                this.txtLoginRemetente.Size = new System.Drawing.Size(IntConstants.GetIndex(98208), IntConstants.GetIndex(98212));
                this.txtLoginRemetente.TabIndex = IntConstants.GetIndex(98216);

                this.lblLoginRemetente.AutoSize = (IntConstants.GetIndex(98220) != 0);
                this.lblLoginRemetente.Location = new System.Drawing.Point(IntConstants.GetIndex(98224), IntConstants.GetIndex(98228));
                this.lblLoginRemetente.Name = StringTable.GetString(10245);
                this.lblLoginRemetente.Size = new System.Drawing.Size(IntConstants.GetIndex(98232), IntConstants.GetIndex(98236));
                this.lblLoginRemetente.TabIndex = IntConstants.GetIndex(98240);
                this.lblLoginRemetente.Text = (StringTable.GetString(116561));

                this.txtAutenticacao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(156546), IntConstants.GetIndex(98244) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98248)));
                this.txtAutenticacao.EnterMoveNextControl = (IntConstants.GetIndex(98252) != 0);
                this.txtAutenticacao.Location = new System.Drawing.Point(IntConstants.GetIndex(98256), IntConstants.GetIndex(98260));
                this.txtAutenticacao.Name = StringTable.GetString(156588);
                this.txtAutenticacao.Properties.MaxLength = IntConstants.GetIndex(98264);
                this.txtAutenticacao.Properties.UseSystemPasswordChar = (IntConstants.GetIndex(98268) != 0);
                this.txtAutenticacao.Size = new System.Drawing.Size(IntConstants.GetIndex(98272), IntConstants.GetIndex(98276));
                this.txtAutenticacao.TabIndex = IntConstants.GetIndex(98280);

                this.lblAutenticacao.AutoSize = (IntConstants.GetIndex(98284) != 0);
                this.lblAutenticacao.Location = new System.Drawing.Point(IntConstants.GetIndex(98288), IntConstants.GetIndex(98292));
                this.lblAutenticacao.Name = StringTable.GetString(10267);
                this.lblAutenticacao.Size = new System.Drawing.Size(IntConstants.GetIndex(98296), IntConstants.GetIndex(98300));
                this.lblAutenticacao.TabIndex = IntConstants.GetIndex(98304);
                this.lblAutenticacao.Text = (StringTable.GetString(156546));

                this.cbbAutenticacaoTls.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(175542), IntConstants.GetIndex(98308) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98312)));
                this.cbbAutenticacaoTls.EnterMoveNextControl = (IntConstants.GetIndex(98316) != 0);
                this.cbbAutenticacaoTls.Location = new System.Drawing.Point(IntConstants.GetIndex(98320), IntConstants.GetIndex(98324));
                this.cbbAutenticacaoTls.MenuManager = barra;
                this.cbbAutenticacaoTls.Name = StringTable.GetString(175559);

                DevExpress.XtraEditors.Controls.EditorButtonCollection editorButtonCollectionGravar = this.cbbAutenticacaoTls.Properties.Buttons;
                DevExpress.XtraEditors.Controls.EditorButton[] editorButtonGravar = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(98336)) };

                editorButtonCollectionGravar.AddRange(editorButtonGravar);

                DevExpress.XtraEditors.Controls.ComboBoxItemCollection itemcolar = this.cbbAutenticacaoTls.Properties.Items;
                object[] itemArray = new object[] {
                    StringTable.GetString(153248),
                    StringTable.GetString(175580),
                    StringTable.GetString(52266),
                    StringTable.GetString(175591)
                };
                itemcolar.AddRange(itemArray);
                this.cbbAutenticacaoTls.Properties.MaxLength = IntConstants.GetIndex(98360);
                this.cbbAutenticacaoTls.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(98364);
                this.cbbAutenticacaoTls.Size = new System.Drawing.Size(IntConstants.GetIndex(98368), IntConstants.GetIndex(98372));
                this.cbbAutenticacaoTls.TabIndex = IntConstants.GetIndex(98376);
                this.cbbAutenticacaoTls.SelectedIndexChanged += new System.EventHandler(cbbAutenticacaoTls_SelectedIndexChanged);

                this.lblAutenticacaoTls.AutoSize = (IntConstants.GetIndex(98380) != 0);
                this.lblAutenticacaoTls.Location = new System.Drawing.Point(IntConstants.GetIndex(98384), IntConstants.GetIndex(98388));
                this.lblAutenticacaoTls.Name = StringTable.GetString(16501);
                this.lblAutenticacaoTls.Size = new System.Drawing.Size(IntConstants.GetIndex(98392), IntConstants.GetIndex(98396));
                this.lblAutenticacaoTls.TabIndex = IntConstants.GetIndex(98400);
                this.lblAutenticacaoTls.Text = (StringTable.GetString(175542));

                this.lblMensagemPadrao.AutoSize = (IntConstants.GetIndex(98404) != 0);
                this.lblMensagemPadrao.Location = new System.Drawing.Point(IntConstants.GetIndex(98408), IntConstants.GetIndex(98412));
                this.lblMensagemPadrao.Name = StringTable.GetString(10041);
                this.lblMensagemPadrao.Size = new System.Drawing.Size(IntConstants.GetIndex(98416), IntConstants.GetIndex(98420));
                this.lblMensagemPadrao.TabIndex = IntConstants.GetIndex(98424);
                this.lblMensagemPadrao.Text = (StringTable.GetString(175606));

                this.memoMensagemPadrao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(175637), IntConstants.GetIndex(98428) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98432)));
                this.memoMensagemPadrao.EnterMoveNextControl = (IntConstants.GetIndex(98436) != 0);
                this.memoMensagemPadrao.Location = new System.Drawing.Point(IntConstants.GetIndex(98440), IntConstants.GetIndex(98444));
                this.memoMensagemPadrao.MenuManager = barra;
                this.memoMensagemPadrao.Name = StringTable.GetString(175670);
                this.memoMensagemPadrao.Size = new System.Drawing.Size(IntConstants.GetIndex(98448), IntConstants.GetIndex(98452));
                this.memoMensagemPadrao.TabIndex = IntConstants.GetIndex(98456);

                this.txtServidor.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(175707), IntConstants.GetIndex(98460) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98464)));
                this.txtServidor.EnterMoveNextControl = (IntConstants.GetIndex(98468) != 0);
                this.txtServidor.Location = new System.Drawing.Point(IntConstants.GetIndex(98472), IntConstants.GetIndex(98476));
                this.txtServidor.Name = StringTable.GetString(175718);
                this.txtServidor.Properties.AutoHeight = (IntConstants.GetIndex(98480) != 0);
                this.txtServidor.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(98484);
                this.txtServidor.Properties.Mask.EditMask = StringTable.GetString(111506);
                this.txtServidor.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(98488);
                this.txtServidor.Properties.MaxLength = IntConstants.GetIndex(98492);
                this.txtServidor.RightToLeft = (System.Windows.Forms.RightToLeft)IntConstants.GetIndex(98496);
                this.txtServidor.Size = new System.Drawing.Size(IntConstants.GetIndex(98500), IntConstants.GetIndex(98504));
                this.txtServidor.TabIndex = IntConstants.GetIndex(98508);
                this.txtServidor.Validated += new System.EventHandler(txtServidor_Validated);

                this.lblServidor.AutoSize = (IntConstants.GetIndex(98512) != 0);
                this.lblServidor.Location = new System.Drawing.Point(IntConstants.GetIndex(98516), IntConstants.GetIndex(98520));
                this.lblServidor.Name = (StringTable.GetString(9974));
                this.lblServidor.Size = new System.Drawing.Size(IntConstants.GetIndex(98524), IntConstants.GetIndex(98528));
                this.lblServidor.TabIndex = IntConstants.GetIndex(98532);
                this.lblServidor.Text = (StringTable.GetString(175707));

                this.chkUsarSSL.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(175735), IntConstants.GetIndex(98536) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98540)));
                this.chkUsarSSL.Location = new System.Drawing.Point(IntConstants.GetIndex(98544), IntConstants.GetIndex(98548));
                this.chkUsarSSL.MenuManager = barra;
                this.chkUsarSSL.Name = (StringTable.GetString(175754));
                this.chkUsarSSL.Properties.Caption = (StringTable.GetString(175767));
                this.chkUsarSSL.Size = new System.Drawing.Size(IntConstants.GetIndex(98552), IntConstants.GetIndex(98556));
                this.chkUsarSSL.TabIndex = IntConstants.GetIndex(98560);
                this.chkUsarSSL.TabStop = (IntConstants.GetIndex(98564) != 0);

                this.lblServidorSMTP.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(98568), (System.Drawing.FontStyle)IntConstants.GetIndex(98572), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(98576), (byte)IntConstants.GetIndex(98580));
                this.lblServidorSMTP.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(98584);
                this.lblServidorSMTP.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(98588));
                this.lblServidorSMTP.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(98592);
                this.lblServidorSMTP.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(98596) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98600)));
                this.lblServidorSMTP.Location = new System.Drawing.Point(IntConstants.GetIndex(98604), IntConstants.GetIndex(98608));
                this.lblServidorSMTP.Name = (StringTable.GetString(11331));
                this.lblServidorSMTP.Size = new System.Drawing.Size(IntConstants.GetIndex(98612), IntConstants.GetIndex(98616));
                this.lblServidorSMTP.TabIndex = IntConstants.GetIndex(98620);
                this.lblServidorSMTP.Text = (StringTable.GetString(7009));

                this.lblPorta.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(98624), (System.Drawing.FontStyle)IntConstants.GetIndex(98628), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(98632), (byte)IntConstants.GetIndex(98636));
                this.lblPorta.Location = new System.Drawing.Point(IntConstants.GetIndex(98640), IntConstants.GetIndex(98644));
                this.lblPorta.Name = (StringTable.GetString(11350));
                this.lblPorta.Size = new System.Drawing.Size(IntConstants.GetIndex(98648), IntConstants.GetIndex(98652));
                this.lblPorta.TabIndex = IntConstants.GetIndex(98656);
                this.lblPorta.Text = (StringTable.GetString(11377));

                this.txtPortaSMTP.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(175788), IntConstants.GetIndex(98660) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(98664)));
                this.txtPortaSMTP.EnterMoveNextControl = (IntConstants.GetIndex(98668) != 0);
                this.txtPortaSMTP.Location = new System.Drawing.Point(IntConstants.GetIndex(98672), IntConstants.GetIndex(98676));
                this.txtPortaSMTP.Name = (StringTable.GetString(55872));
                this.txtPortaSMTP.Properties.AutoHeight = (IntConstants.GetIndex(98680) != 0);
                this.txtPortaSMTP.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(98684);
                this.txtPortaSMTP.Properties.Mask.EditMask = StringTable.GetString(111506);
                this.txtPortaSMTP.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(98688);
                this.txtPortaSMTP.Properties.MaxLength = IntConstants.GetIndex(98692);
                this.txtPortaSMTP.RightToLeft = (System.Windows.Forms.RightToLeft)IntConstants.GetIndex(98696);
                this.txtPortaSMTP.Size = new System.Drawing.Size(IntConstants.GetIndex(98700), IntConstants.GetIndex(98704));
                this.txtPortaSMTP.TabIndex = IntConstants.GetIndex(98708);

                this.lblEmailTeste.AutoSize = (IntConstants.GetIndex(98712) != 0);
                this.lblEmailTeste.Location = new System.Drawing.Point(IntConstants.GetIndex(98716), IntConstants.GetIndex(98720));
                this.lblEmailTeste.Name = StringTable.GetString(4643);
                this.lblEmailTeste.Size = new System.Drawing.Size(IntConstants.GetIndex(98724), IntConstants.GetIndex(98728));
                this.lblEmailTeste.TabIndex = IntConstants.GetIndex(98732);
                this.lblEmailTeste.Text = (StringTable.GetString(175788));

                this.btnTestarConfig.Caption = (StringTable.GetString(175803));
                this.btnTestarConfig.Id = IntConstants.GetIndex(98736);
                this.btnTestarConfig.LargeGlyph = InstanceHolder10110.GetImage();
                this.btnTestarConfig.Name = (StringTable.GetString(175816));

                this.btnTestarConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTestarConfig_ItemClick);

                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(98740), IntConstants.GetFloat(98744));
                this.AutoSize = (IntConstants.GetIndex(98748) != 0);
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(98752), IntConstants.GetIndex(98756));

                this.Controls.Add(this.txtPortaSMTP);
                this.Controls.Add(this.lblEmailTeste);
                this.Controls.Add(this.lblServidorSMTP);
                this.Controls.Add(this.lblPorta);
                this.Controls.Add(this.chkUsarSSL);
                this.Controls.Add(this.txtServidor);
                this.Controls.Add(this.lblServidor);
                this.Controls.Add(this.memoMensagemPadrao);
                this.Controls.Add(this.lblMensagemPadrao);
                this.Controls.Add(this.lblAutenticacaoTls);
                this.Controls.Add(this.cbbAutenticacaoTls);
                this.Controls.Add(this.txtAutenticacao);
                this.Controls.Add(this.lblAutenticacao);
                this.Controls.Add(this.txtLoginRemetente);
                this.Controls.Add(this.lblLoginRemetente);
                this.Controls.Add(this.txtAssunto);
                this.Controls.Add(this.lblAssunto);
                this.Controls.Add(this.txtRemetente);
                this.Controls.Add(this.lblRemetente);

                this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(98760);

                this.MaximizeBox = IntConstants.GetIndex(98764) != 0;
                this.Name = StringTable.GetString(175835);

                this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(98768);
                this.Text = (StringTable.GetString(175876));

                this.Controls.SetChildIndex(this.lblRemetente, IntConstants.GetIndex(98772));
                this.Controls.SetChildIndex(this.txtRemetente, IntConstants.GetIndex(98776));
                this.Controls.SetChildIndex(this.lblAssunto, IntConstants.GetIndex(98780));
                this.Controls.SetChildIndex(this.txtAssunto, IntConstants.GetIndex(98784));
                this.Controls.SetChildIndex(this.lblLoginRemetente, IntConstants.GetIndex(98788));
                this.Controls.SetChildIndex(this.txtLoginRemetente, IntConstants.GetIndex(98792));
                this.Controls.SetChildIndex(this.lblAutenticacao, IntConstants.GetIndex(98796));
                this.Controls.SetChildIndex(this.txtAutenticacao, IntConstants.GetIndex(98800));
                this.Controls.SetChildIndex(this.cbbAutenticacaoTls, IntConstants.GetIndex(98804));
                this.Controls.SetChildIndex(this.lblAutenticacaoTls, IntConstants.GetIndex(98808));
                this.Controls.SetChildIndex(this.lblMensagemPadrao, IntConstants.GetIndex(98812));
                this.Controls.SetChildIndex(this.memoMensagemPadrao, IntConstants.GetIndex(98816));
                this.Controls.SetChildIndex(this.lblServidor, IntConstants.GetIndex(98820));
                this.Controls.SetChildIndex(this.txtServidor, IntConstants.GetIndex(98824));
                this.Controls.SetChildIndex(this.chkUsarSSL, IntConstants.GetIndex(98828));
                this.Controls.SetChildIndex(this.lblPorta, IntConstants.GetIndex(98832));
                this.Controls.SetChildIndex(this.lblServidorSMTP, IntConstants.GetIndex(98836));
                this.Controls.SetChildIndex(this.lblEmailTeste, IntConstants.GetIndex(98840));
                this.Controls.SetChildIndex(this.txtPortaSMTP, IntConstants.GetIndex(98844));

                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtRemetente.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAssunto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtLoginRemetente.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAutenticacao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbbAutenticacaoTls.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.memoMensagemPadrao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkUsarSSL.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPortaSMTP.Properties)).EndInit();
                this.ResumeLayout(IntConstants.GetIndex(98848) != 0);
                this.PerformLayout();

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Clears the errors on all six validated editors at once, whichever one Salvar flagged.
        /// Tick does not stop the timer, so once it is enabled the clearing repeats every interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.txtRemetente.ErrorText = string.Empty;
                this.txtServidor.ErrorText = string.Empty;
                this.txtAutenticacao.ErrorText = string.Empty;
                this.txtAssunto.ErrorText = string.Empty;
                this.txtLoginRemetente.ErrorText = string.Empty;
                this.cbbAutenticacaoTls.ErrorText = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogException(ex, this, sender, e);
                throw;
            }
        }
    }
}
