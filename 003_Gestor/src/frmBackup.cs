/*
 * Shows application and database details and runs a MySQL backup or restore on a BackgroundWorker
 * so the form stays responsive. Each button asks for confirmation, then hides the control box,
 * shows a progress panel and starts a one-second UI timer before launching the worker. The export
 * and import helpers report progress through the OnProgressChanged overloads into two shared
 * counters, and the timer copies these into the progress bar. The liEmAndamento flag is raised by
 * the worker and blocks closing the form, and the completion handlers restore the UI and report
 * errors. A successful restore restarts the application.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    public class frmBackup : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Total and current progress units, written by OnProgressChanged and read by the timer
        /// ticks; a total of zero means nothing has been reported yet, so the ticks leave the bar
        /// untouched.
        /// </summary>
        private int intVlTotal = 0;
        private int intVlAtual = 0;

        /// <summary>
        /// True while an export or import is running; frmBackup_FormClosing cancels every close
        /// attempt while it is set.
        /// </summary>
        private bool liEmAndamento;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbInformacao;
        private System.Windows.Forms.Label lbVersaoServidor;
        private System.Windows.Forms.Label lbDataServidor;
        private DevExpress.XtraEditors.SimpleButton btnIniciar;
        private DevExpress.XtraEditors.SimpleButton btnRestaurar;
        private System.Windows.Forms.Label lbDiretorio;
        private DevExpress.XtraEditors.TextEdit txtDiretorio;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabBackup;
        private DevExpress.XtraTab.XtraTabPage tabRestore;
        private System.Windows.Forms.Label lbArquivo;
        private DevExpress.XtraEditors.ButtonEdit txtArquivo;
        private System.Windows.Forms.Panel cfBackup;
        private DevExpress.XtraEditors.ProgressBarControl pbBackup;
        private System.Windows.Forms.Label lbProgressoBackup;
        private System.Windows.Forms.Panel cfRestore;
        private DevExpress.XtraEditors.ProgressBarControl pbRestore;
        private System.Windows.Forms.Label lbProgressoRestore;

        public frmBackup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header labels, falling back to a fixed text when dt_servidor has no value, and
        /// sets the backup target to the "Backup_Banco" folder under the application directory.
        /// </summary>
        private void frmBackup_Load(object sender, EventArgs e)
        {
            try
            {
                lbInformacao.Text = Application.ProductName + " - Versão " + Application.ProductVersion;
                lbVersaoServidor.Text = AppInfo.VersaoDB.ToString();
                lbDataServidor.Text = !AppInfo.Configuracao.dt_servidor.HasValue
                                    ? "Parâmetros não definidos"
                                    : AppInfo.Configuracao.dt_servidor.Value.ToString();
                txtDiretorio.Text = Path.Combine(CriticaExportacao.DiretorioAplicacao(), "Backup_Banco");
                // The restore tab stays visible for everyone, but its button only appears when the
                // login is exactly "ADMIN".
                btnRestaurar.Visible = AppInfo.Funcionario.ds_login == "ADMIN";
            }
            catch (Exception exc)
            {
                Sistema.Log.Global.GravarErro(exc);
                throw;
            }
        }

        /// <summary>
        /// Export progress counts rows across all tables; for example, 50,000 total rows with row
        /// 12,500 current puts the bar at a quarter once the next tick runs.
        /// </summary>
        private void OnProgressChanged(ExportProgressArgs args)
        {
            intVlTotal = (int)args.TotalRowsInAllTables;
            intVlAtual = (int)args.CurrentRowIndexInAllTables;
        }
        /// <summary>
        /// Import progress counts bytes of the restore file rather than rows.
        /// </summary>
        private void OnProgressChanged(ImportProgressArgs args)
        {
            intVlTotal = (int)args.TotalBytes;
            intVlAtual = (int)args.CurrentBytes;
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            try
            {
                #region Realiza o backup do banco de dados da aplicação
                // Button2 (No) is the default, so pressing Enter dismisses the warning without
                // starting the backup.
                if (DialogResult.Yes == MessageBox.Show("O BACKUP criará arquivos dos dados do banco de dados da aplicação. Para que tudo seja realizado de maneira segura e correta, feche todas telas do Gestor, pois durante a realização do backup ficaremos temporariamente sem acesso ao sistema Gestor.", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2))
                {
                    using (BackgroundWorker oAguarde = new BackgroundWorker())
                    {
                        // The title-bar close box is hidden for the duration; TerminarBackup shows
                        // it again.
                        this.ControlBox = false;
                        cfBackup.Enabled = true;
                        cfBackup.Visible = true;
                        oAguarde.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExportarBanco);
                        // At 1000 ms the bar moves at most once per second, whatever rate the
                        // helper reports at.
                        System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer();
                        oTimer.Interval = 1000;
                        oTimer.Tick += new System.EventHandler(this.timer_Tick);
                        // The completion handler is attached before RunWorkerAsync so it cannot
                        // miss the end of a very short run.
                        oAguarde.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TerminarBackup);
                        oTimer.Start();
                        oAguarde.RunWorkerAsync();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Sistema.Log.Global.GravarErro(ex, this, sender, e);
                throw;
            }
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                #region Realiza o restore do banco de dados da aplicação
                // Cancel is the default button here as well.
                if (DialogResult.OK == MessageBox.Show("Para realizar a RESTAURAÇÃO do banco, irá ficar temporariamente sem acesso ao sistema Gestor para realizar seguramente o procedimento!", "Atenção!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        // Checked before any UI change, so a missing file leaves the panel hidden
                        // and the control box intact; the inner catch only shows a message and
                        // does not log.
                        if (!File.Exists(txtArquivo.Text))
                            throw new Exception("Arquivo não localizado!");

                        using (BackgroundWorker oAguarde = new BackgroundWorker())
                        {
                            this.ControlBox = false;
                            cfRestore.Enabled = true;
                            cfRestore.Visible = true;
                            // timerRestore_Tick swaps this for "Restaurando..." once real progress
                            // has resized the bar.
                            lbProgressoRestore.Text = "Preparando...";
                            oAguarde.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ImportarBanco);
                            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer();
                            oTimer.Interval = 1000;
                            oTimer.Tick += new System.EventHandler(this.timerRestore_Tick);
                            oAguarde.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TerminarRestore);
                            oTimer.Start();
                            oAguarde.RunWorkerAsync();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro no processo de realizar a RESTAURAÇÃO do banco de dados da aplicação do arquivo selecionado!" + Environment.NewLine +
                                        Environment.NewLine + "Descrição tecnica do erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Sistema.Log.Global.GravarErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Handles the editor button inside txtArquivo; the dialog has no filter, and cancelling
        /// leaves the current path unchanged.
        /// </summary>
        private void btnLocalizar_Click(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog oOpen = null;
            try
            {
                oOpen = new OpenFileDialog();
                if (oOpen.ShowDialog() == DialogResult.OK)
                {
                    txtArquivo.Text = oOpen.FileName;
                }
            }
            catch (Exception exc)
            {
                Sistema.Log.Global.GravarErro(exc);
                throw;
            }
        }

        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancelling while the flag is set keeps the form open until a completion handler
                // or the worker clears it.
                e.Cancel = liEmAndamento;
            }
            catch (Exception exc)
            {
                Sistema.Log.Global.GravarErro(exc, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbInformacao = new System.Windows.Forms.Label();
            this.lbVersaoServidor = new System.Windows.Forms.Label();
            this.lbDataServidor = new System.Windows.Forms.Label();
            this.btnIniciar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestaurar = new DevExpress.XtraEditors.SimpleButton();
            this.lbDiretorio = new System.Windows.Forms.Label();
            this.txtDiretorio = new DevExpress.XtraEditors.TextEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabBackup = new DevExpress.XtraTab.XtraTabPage();
            this.cfBackup = new System.Windows.Forms.Panel();
            this.pbBackup = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbProgressoBackup = new System.Windows.Forms.Label();
            this.tabRestore = new DevExpress.XtraTab.XtraTabPage();
            this.cfRestore = new System.Windows.Forms.Panel();
            this.pbRestore = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbProgressoRestore = new System.Windows.Forms.Label();
            this.txtArquivo = new DevExpress.XtraEditors.ButtonEdit();
            this.lbArquivo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabBackup.SuspendLayout();
            this.cfBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackup.Properties)).BeginInit();
            this.tabRestore.SuspendLayout();
            this.cfRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArquivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(64, 64);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Informações da aplicação:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Versão do banco de dados:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Data do servidor:";
            // 
            // lbInformacao
            // 
            this.lbInformacao.AutoSize = true;
            this.lbInformacao.Location = new System.Drawing.Point(222, 12);
            this.lbInformacao.Name = "lbInformacao";
            this.lbInformacao.Size = new System.Drawing.Size(11, 13);
            this.lbInformacao.TabIndex = 4;
            this.lbInformacao.Text = "-";
            // 
            // lbVersaoServidor
            // 
            this.lbVersaoServidor.AutoSize = true;
            this.lbVersaoServidor.Location = new System.Drawing.Point(222, 31);
            this.lbVersaoServidor.Name = "lbVersaoServidor";
            this.lbVersaoServidor.Size = new System.Drawing.Size(11, 13);
            this.lbVersaoServidor.TabIndex = 5;
            this.lbVersaoServidor.Text = "-";
            // 
            // lbDataServidor
            // 
            this.lbDataServidor.AutoSize = true;
            this.lbDataServidor.Location = new System.Drawing.Point(222, 50);
            this.lbDataServidor.Name = "lbDataServidor";
            this.lbDataServidor.Size = new System.Drawing.Size(11, 13);
            this.lbDataServidor.TabIndex = 6;
            this.lbDataServidor.Text = "-";
            // 
            // btnIniciar
            // 
            this.btnIniciar.Image = Properties.Resources.backup_16x16;
            this.btnIniciar.Location = new System.Drawing.Point(361, 11);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(80, 23);
            this.btnIniciar.TabIndex = 2;
            this.btnIniciar.Text = "Backup";
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Image = Properties.Resources.restore_16x16;
            this.btnRestaurar.Location = new System.Drawing.Point(361, 11);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(80, 23);
            this.btnRestaurar.TabIndex = 2;
            this.btnRestaurar.Text = "Restaurar";
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // lbDiretorio
            // 
            this.lbDiretorio.AutoSize = true;
            this.lbDiretorio.Location = new System.Drawing.Point(10, 16);
            this.lbDiretorio.Name = "lbDiretorio";
            this.lbDiretorio.Size = new System.Drawing.Size(52, 13);
            this.lbDiretorio.TabIndex = 0;
            this.lbDiretorio.Text = "Diretório:";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.Location = new System.Drawing.Point(68, 13);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Properties.ReadOnly = true;
            this.txtDiretorio.Size = new System.Drawing.Size(287, 20);
            this.txtDiretorio.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(12, 76);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabBackup;
            this.tabControl.Size = new System.Drawing.Size(460, 140);
            this.tabControl.TabIndex = 7;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBackup,
            this.tabRestore});
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.cfBackup);
            this.tabBackup.Controls.Add(this.txtDiretorio);
            this.tabBackup.Controls.Add(this.btnIniciar);
            this.tabBackup.Controls.Add(this.lbDiretorio);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Size = new System.Drawing.Size(454, 112);
            this.tabBackup.Text = "Backup";
            // 
            // cfBackup
            // 
            this.cfBackup.Controls.Add(this.pbBackup);
            this.cfBackup.Controls.Add(this.lbProgressoBackup);
            this.cfBackup.Location = new System.Drawing.Point(10, 45);
            this.cfBackup.Name = "cfBackup";
            this.cfBackup.Size = new System.Drawing.Size(431, 55);
            this.cfBackup.TabIndex = 3;
            this.cfBackup.Visible = false;
            // 
            // pbBackup
            // 
            this.pbBackup.Location = new System.Drawing.Point(0, 24);
            this.pbBackup.Name = "pbBackup";
            this.pbBackup.Size = new System.Drawing.Size(431, 18);
            this.pbBackup.TabIndex = 0;
            // 
            // lbProgressoBackup
            // 
            this.lbProgressoBackup.AutoSize = true;
            this.lbProgressoBackup.Location = new System.Drawing.Point(0, 5);
            this.lbProgressoBackup.Name = "lbProgressoBackup";
            this.lbProgressoBackup.Size = new System.Drawing.Size(105, 13);
            this.lbProgressoBackup.TabIndex = 1;
            this.lbProgressoBackup.Text = "Realizando backup...";
            // 
            // tabRestore
            // 
            this.tabRestore.Controls.Add(this.cfRestore);
            this.tabRestore.Controls.Add(this.txtArquivo);
            this.tabRestore.Controls.Add(this.lbArquivo);
            this.tabRestore.Controls.Add(this.btnRestaurar);
            this.tabRestore.Name = "tabRestore";
            this.tabRestore.Size = new System.Drawing.Size(454, 112);
            this.tabRestore.Text = "Restaurar";
            // 
            // cfRestore
            // 
            this.cfRestore.Controls.Add(this.pbRestore);
            this.cfRestore.Controls.Add(this.lbProgressoRestore);
            this.cfRestore.Location = new System.Drawing.Point(10, 45);
            this.cfRestore.Name = "cfRestore";
            this.cfRestore.Size = new System.Drawing.Size(431, 55);
            this.cfRestore.TabIndex = 3;
            this.cfRestore.Visible = false;
            // 
            // pbRestore
            // 
            this.pbRestore.Location = new System.Drawing.Point(0, 24);
            this.pbRestore.Name = "pbRestore";
            this.pbRestore.Properties.Maximum = 1000;
            this.pbRestore.Size = new System.Drawing.Size(431, 18);
            this.pbRestore.TabIndex = 0;
            // 
            // lbProgressoRestore
            // 
            this.lbProgressoRestore.AutoSize = true;
            this.lbProgressoRestore.Location = new System.Drawing.Point(0, 5);
            this.lbProgressoRestore.Name = "lbProgressoRestore";
            this.lbProgressoRestore.Size = new System.Drawing.Size(77, 13);
            this.lbProgressoRestore.TabIndex = 1;
            this.lbProgressoRestore.Text = "Restaurando...";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(68, 13);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtArquivo.Size = new System.Drawing.Size(287, 20);
            this.txtArquivo.TabIndex = 1;
            this.txtArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnLocalizar_Click);
            // 
            // lbArquivo
            // 
            this.lbArquivo.AutoSize = true;
            this.lbArquivo.Location = new System.Drawing.Point(10, 16);
            this.lbArquivo.Name = "lbArquivo";
            this.lbArquivo.Size = new System.Drawing.Size(47, 13);
            this.lbArquivo.TabIndex = 0;
            this.lbArquivo.Text = "Arquivo:";
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 228);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lbDataServidor);
            this.Controls.Add(this.lbVersaoServidor);
            this.Controls.Add(this.lbInformacao);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBackup";
            this.Text = "Backup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBackup_FormClosing);
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lbInformacao, 0);
            this.Controls.SetChildIndex(this.lbVersaoServidor, 0);
            this.Controls.SetChildIndex(this.lbDataServidor, 0);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabBackup.ResumeLayout(false);
            this.tabBackup.PerformLayout();
            this.cfBackup.ResumeLayout(false);
            this.cfBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackup.Properties)).EndInit();
            this.tabRestore.ResumeLayout(false);
            this.tabRestore.PerformLayout();
            this.cfRestore.ResumeLayout(false);
            this.cfRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArquivo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Implementação do Backup e Restore

        /// <summary>
        /// Runs on the worker thread and exports to the folder shown in txtDiretorio, forwarding
        /// each progress report to the row-based OnProgressChanged.
        /// </summary>
        private void ExportarBanco(object sender, DoWorkEventArgs e)
        {
            #region Export to database
            liEmAndamento = true;
            MySqlExportHelper.ExportToDatabase("", false, txtDiretorio.Text, true, "", "", 0,
                                               progresso => OnProgressChanged(progresso));
            // This line is reached only when the export returns normally; if it throws,
            // liEmAndamento is cleared by TerminarBackup instead.
            liEmAndamento = false;
            // The worker does not finish until this box is dismissed, so TerminarBackup, which
            // hides the panel and restores the control box, runs only afterwards.
            MessageBox.Show("O BACKUP foi finalizado com sucesso! ", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            #endregion
        }

        /// <summary>
        /// Maximum is set before Position on every tick so the position never exceeds the range; a
        /// current value above the total is skipped rather than applied.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (intVlTotal > 0)
                {
                    pbBackup.Properties.Maximum = intVlTotal;

                    if (intVlAtual <= intVlTotal)
                    {
                        pbBackup.Position = intVlAtual;  //Atualiza status no form de progresso backup
                    }
                }
            }
            catch (Exception ex)
            {
                Sistema.Log.Global.GravarErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread when the worker ends, whether it succeeded or failed; a failure
        /// is logged and reported to the user.
        /// </summary>
        private void TerminarBackup(object objEmissor, RunWorkerCompletedEventArgs e)
        {
            // The flag is cleared here as well, so a failed export, which never reaches the reset
            // in ExportarBanco, still lets the form close.
            try
            {
                this.ControlBox = true;
                cfBackup.Visible = false;
                liEmAndamento = false;
                if (e.Error != null)
                {
                    Sistema.Log.Global.GravarErro(e.Error, this, objEmissor, e);
                    MessageBox.Show("Erro no processo de realizar o BACKUP do banco de dados da aplicação!" + Environment.NewLine +
                                    Environment.NewLine + "Descrição tecnica do erro: " + e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                Sistema.Log.Global.GravarErro(exc, this, objEmissor, e);
                throw;
            }
        }

        /// <summary>
        /// Passing the method group lets overload resolution pick the byte-based OnProgressChanged
        /// for ImportProgressArgs.
        /// </summary>
        private void ImportarBanco(object sender, DoWorkEventArgs e)
        {
            #region Import to database
            liEmAndamento = true;
            MySqlImportHelper.ImportToDatabase(txtArquivo.Text, true, false, 0, 0, OnProgressChanged);
            // Cleared before the restart so frmBackup_FormClosing does not cancel the close that
            // Application.Restart triggers.
            liEmAndamento = false;
            if (MessageBox.Show("O acesso ao Banco de dados do Gestor RESTAURADO foi finalizado com sucesso! ", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Restarts only when the success box returns OK, so the application reopens with a
                // connection to the restored database.
                Application.Restart();
            }
            #endregion
        }

        private void timerRestore_Tick(object sender, EventArgs e)
        {
            try
            {
                // The designer sets Maximum to 1000, so a larger value means a real byte total has
                // been applied; because this check runs before the new Maximum is set, the label
                // changes one tick later, e.g. a 5,000,000-byte file sets Maximum on the first
                // tick and the text on the second.
                if (pbRestore.Properties.Maximum > 1000)
                    lbProgressoRestore.Text = "Restaurando...";

                if (intVlTotal > 0)
                {
                    pbRestore.Properties.Maximum = intVlTotal;

                    if (intVlAtual <= intVlTotal)
                    {
                        pbRestore.Position = intVlAtual;
                    }
                }
            }
            catch (Exception ex)
            {
                Sistema.Log.Global.GravarErro(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Mirrors TerminarBackup for the restore panel: restores the control box, clears the flag
        /// so the form can close, then logs and shows any error raised by ImportarBanco.
        /// </summary>
        private void TerminarRestore(object objEmissor, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.ControlBox = true;
                cfRestore.Visible = false;
                liEmAndamento = false;
                if (e.Error != null)
                {
                    Sistema.Log.Global.GravarErro(e.Error, this, objEmissor, e);
                    MessageBox.Show("Erro no processo de realizar a RESTAURAÇÃO do banco de dados da aplicação do arquivo selecionado!" + Environment.NewLine +
                                    Environment.NewLine + "Descrição tecnica do erro: " + e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                Sistema.Log.Global.GravarErro(exc, this, objEmissor, e);
                throw;
            }
        }

        #endregion
    }
}
