/*
 * Backs up the configured MySQL database from a small form and uploads the dump through
 * FTP.Carregar. The Backup button passes GerarBackup to frmProgresso.Executar, which supplies the
 * progress reporter and cancellation token. GerarBackup exports to a temporary file, uploads it to
 * a path built from the destination box, deletes the temp file and saves a Backup record through
 * SistemaController. The text box's button opens a folder picker that replaces the destination.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gestor.Controllers.Sistema;
using Gestor.Views.Core;
using Gestor.Enums;

namespace Gestor.Views.Sistema
{
    public class frmBackup : JanelaSemDados
    {
        private IContainer components;
        private Label lblDestino;
        private Label lblBanco;
        private Label lblBancoTitulo;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.ButtonEdit txtDestino;

        private readonly SistemaController sistemaController = new SistemaController();
        /// <summary>
        /// Joined with no separator, so the result relies on BaseDirectory ending with one; it
        /// names a BACKUP folder under the application directory.
        /// </summary>
        private readonly string _Destino = $"{AppDomain.CurrentDomain.BaseDirectory}BACKUP";
        public frmBackup()
        {
            InitializeComponent();
            // This default stays in the box unless a folder is picked.
            txtDestino.Text = _Destino;
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            // Filled on Load so the label shows the configured database name.
            lblBanco.Text = Configuracao.NomeBanco;
        }

        private void btnCaminhoFTP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var folder = new DevExpress.XtraEditors.XtraFolderBrowserDialog();
            try
            {
                folder.Style = DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle.NewDialog;
                // Only OK replaces the path; cancelling the picker keeps the current text.
                if (folder.ShowDialog() == DialogResult.OK)
                    txtDestino.Text = folder.SelectedPath;
            }
            finally
            {
                // The finally block disposes the dialog even when ShowDialog throws.
                folder?.Dispose();
            }
        }

        /// <summary>
        /// Runs on the worker started by frmProgresso yet reads txtDestino.Text directly; progress
        /// goes through the IProgress argument. Any exception is logged and shown to the user, and
        /// the method returns null.
        /// </summary>
        private object GerarBackup(IProgress<int> progress, CancellationToken token)
        {
            try
            {
                // CreateDirectory also creates any missing parent folders.
                if (!System.IO.Directory.Exists(txtDestino.Text))
                    System.IO.Directory.CreateDirectory(txtDestino.Text);

                // GetTempFileName creates an empty file and returns its path; the export writes
                // there before any upload.
                string arquivoTemp = System.IO.Path.GetTempFileName();
                string prefixo = "_backup_";
                string sufixo = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                var num = new Random().Next(1000, 9999);
                string nomeArquivo = prefixo + sufixo + num;
                using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(Conexao.Caminho()))
                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                using (var mb = new MySql.Data.MySqlClient.MySqlBackup(cmd))
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // Total row counts come from information_schema instead of counting each
                    // table, and they feed the percentage below.
                    mb.ExportInfo.GetTotalRowsMode = MySql.Data.MySqlClient.GetTotalRowsMethod.InformationSchema;
                    mb.ExportProgressChanged += (ss, ee) =>
                    {
                        // A zero total reports 0 rather than dividing by zero; for example, 250 of
                        // 1000 rows gives 25.
                        decimal per = Convert.ToDecimal(ee.TotalRowsInAllTables) == 0 ? 0 : Convert.ToDecimal(ee.CurrentRowIndexInAllTables) / Convert.ToDecimal(ee.TotalRowsInAllTables) * 100;
                        progress.Report(per.ToInt());
                        // Cancellation is checked on each progress event; StopAllProcess ends the
                        // export early, and the check after ExportToFile catches it.
                        if (token.IsCancellationRequested)
                            mb.StopAllProcess();
                    };
                    string pathArquivo = System.IO.Path.Combine(txtDestino.Text, nomeArquivo) + ".sql";
                    mb.ExportToFile(arquivoTemp);
                    // On cancel, the temp file is deleted and nothing is uploaded or recorded.
                    if (token.IsCancellationRequested)
                    {
                        System.IO.File.Delete(arquivoTemp);
                        return null;
                    }
                    FTP.Carregar(arquivoTemp, pathArquivo, "<USUARIO>", "<SENHA>");
                    System.IO.File.Delete(arquivoTemp);

                    var backup = new Models.Sistema.Backup();
                    backup.BackupLog = null;
                    backup.Destino = DestinoBackupEnum.FTP;
                    backup.Usuario = Configuracao.Usuario;
                    backup.DataCriacao = DateTime.Now;
                    // The record stores the upload path in Tamanho.
                    backup.Tamanho = pathArquivo;
                    backup.Empresa = Configuracao.Empresa;

                    var _backup = backup;
                    sistemaController.SalvarBackup(_backup, null, rodarGerarBackup: true);

                    System.Windows.Forms.MessageBox.Show($"Processo finalizado com sucesso! {pathArquivo}", "Processo Finalizado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Every path returns null, so the Task result carries no data.
                return null;
            }
            catch (Exception ex)
            {
                SharpBal.Bal.LogError("Erro rodar backup Rocket!", ex.Message);
                System.Windows.Forms.MessageBox.Show($"Erro ao gerar o backup: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // The Task is not awaited, so this catch only sees exceptions thrown while
                // Executar starts; errors inside GerarBackup are handled there.
                Task<object> tarefa = new frmProgresso(this).Executar(GerarBackup);
            }
            catch (Exception ex)
            {
                SharpBal.Bal.LogError("Erro rodar backup Rocket!", ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackup));
            lblDestino = new Label();
            lblBanco = new Label();
            lblBancoTitulo = new Label();
            btnBackup = new DevExpress.XtraEditors.SimpleButton();
            txtDestino = new DevExpress.XtraEditors.ButtonEdit();
            ((ISupportInitialize)txtDestino.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblDestino
            // 
            lblDestino.AutoSize = true;
            lblDestino.Location = new Point(12, 15);
            lblDestino.Name = "lblDestino";
            lblDestino.Size = new Size(46, 13);
            lblDestino.TabIndex = 1;
            lblDestino.Text = "Destino:";
            // 
            // lblBanco
            // 
            lblBanco.AutoSize = true;
            lblBanco.Location = new Point(60, 70);
            lblBanco.Name = "lblBanco";
            lblBanco.Size = new Size(10, 13);
            lblBanco.TabIndex = 2;
            lblBanco.Text = "-";
            // 
            // lblBancoTitulo
            // 
            lblBancoTitulo.AutoSize = true;
            lblBancoTitulo.Location = new Point(12, 70);
            lblBancoTitulo.Name = "lblBancoTitulo";
            lblBancoTitulo.Size = new Size(41, 13);
            lblBancoTitulo.TabIndex = 3;
            lblBancoTitulo.Text = "Banco:";
            // 
            // btnBackup
            // 
            btnBackup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnBackup.ImageOptions.SvgImage");
            btnBackup.Location = new Point(272, 100);
            btnBackup.Name = "btnBackup";
            btnBackup.Size = new Size(100, 30);
            btnBackup.TabIndex = 4;
            btnBackup.Text = "Backup";
            btnBackup.Click += new EventHandler(btnBackup_Click);
            // 
            // txtDestino
            // 
            txtDestino.Location = new Point(12, 34);
            txtDestino.Name = "txtDestino";
            txtDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            txtDestino.Size = new Size(360, 20);
            txtDestino.TabIndex = 0;
            txtDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnCaminhoFTP_ButtonClick);
            // 
            // frmBackup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(384, 142);
            Controls.Add(btnBackup);
            Controls.Add(lblBancoTitulo);
            Controls.Add(lblBanco);
            Controls.Add(lblDestino);
            Controls.Add(txtDestino);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBackup";
            Text = "Backup";
            Load += new EventHandler(frmBackup_Load);
            Controls.SetChildIndex(txtDestino, 0);
            Controls.SetChildIndex(lblDestino, 1);
            Controls.SetChildIndex(lblBanco, 2);
            Controls.SetChildIndex(lblBancoTitulo, 3);
            Controls.SetChildIndex(btnBackup, 4);
            ((ISupportInitialize)txtDestino.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
