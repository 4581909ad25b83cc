/*
 * Runs an update package on a background thread once the form loads. It checks that
 * Program.PathUpdate names an existing file whose version info carries the expected company name,
 * and shows the product, version and file name. It then kills matching running processes while
 * recording their executable paths, runs the package and waits for it, relaunches the recorded
 * paths and exits. Any failure hides the form, shows the message and exits.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace GallaNor
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Holds the executable paths of processes killed with reiniciarProcesso set. It is filled
        /// before the update runs and read by ReiniciarAplicacoes afterwards. Duplicates are kept,
        /// so two running instances of one program are relaunched twice.
        /// </summary>
        List<String> lstProcessoReiniciar = new List<String> ();

        public frmPrincipal()
        {
            InitializeComponent();
        }

        #region Funções privadas

        private void ReiniciarAplicacoes ()
        {
            foreach (String path in lstProcessoReiniciar)
            {
                var proc = new Process ();
                proc.StartInfo.FileName = path;
                proc.Start ();
            }
        }

        private void ExecutarUpdate (String pathUpdate)
        {
            var proc = new Process ();
            proc.StartInfo.FileName = pathUpdate;
            proc.StartInfo.Arguments = @"/VERYSILENT /FORCECLOSEAPPLICATIONS /RESTARTAPPLICATIONS";
            proc.Start ();
            // Blocks the worker thread until the package process ends, so ReiniciarAplicacoes only
            // relaunches programs after the update has finished.
            proc.WaitForExit ();
        }

        private void FecharAplicacoes (String nomeProduto)
        {
            // Only this exact product name triggers closing. Any other product is updated without
            // killing or relaunching anything.
            if (nomeProduto == @"Gestor")
            {
                FecharAplicacao ("Gestor", reiniciarProcesso: true);
                FecharAplicacao ("CentralGestor", reiniciarProcesso: true);
            }
        }

        private void FecharAplicacao (String nomeProcesso, Boolean reiniciarProcesso = false)
        {
            var procs = Process.GetProcessesByName (nomeProcesso);
            foreach (var proc in procs)
            {
                if (reiniciarProcesso)
                    lstProcessoReiniciar.Add (proc.MainModule.FileName);
                proc.Kill ();
            }
        }

        /// <summary>
        /// Altera o valor do texto do controle sem causar violation thread
        /// </summary>
        private void AlterarTexto (Control controle, String texto)
        {
            // Invoke runs the setter on the UI thread and waits for it, so the label already holds
            // the new text when the worker continues.
            controle.Invoke ((MethodInvoker)(() => controle.Text = texto));
        }

        /// <summary>
        /// Altera o valor do texto da descrição do progresso sem causar violation thread
        /// </summary>
        private void AlterarProgresso (String texto)
        {
            painel.Invoke ((MethodInvoker)(() => painel.Description = texto));
        }

        /// <summary>
        /// Método para iniciar o update. Neste é realizada todas as operações, desde o 
        /// processo de leitura do arquivo até o de finalização da atualização
        /// </summary>
        private void IniciarUpdate ()
        {
            try
            {
                // Each check throws a message that the catch below shows to the user.
                if (String.IsNullOrEmpty (Program.PathUpdate))
                    throw new Exception (@"Nenhuma atualização informada.");

                if (!File.Exists (Program.PathUpdate))
                    throw new Exception (String.Format ("A atualização informada não existe.\nArquivo: {0}", Program.PathUpdate));

                var info = System.Diagnostics.FileVersionInfo.GetVersionInfo (Program.PathUpdate);
                if (info != null)
                {
                    if (info.CompanyName.Trim () != @"Cybevia Tecnologia")
                        throw new Exception (@"A atualização informada não é um produto Cybevia.");

                    AlterarTexto (this.lblProduto, info.ProductName.Trim ());
                    AlterarTexto (this.lblVersao, info.ProductVersion.Trim ());
                    AlterarTexto (this.lblArquivo, Path.GetFileName (Program.PathUpdate));

                    AlterarProgresso (@"Finalizando aplicação...");
                    // Reads the label set just above, so the comparison uses the trimmed product
                    // name from the file's version info.
                    FecharAplicacoes (this.lblProduto.Text);

                    AlterarProgresso (@"Executando atualização...");
                    ExecutarUpdate (Program.PathUpdate);

                    AlterarProgresso (@"Finalizando atualização...");
                    ReiniciarAplicacoes ();

                    // Ends the whole process here, so the form never closes through the normal
                    // path.
                    Environment.Exit (0);
                }
                else
                    throw new Exception (@"Erro ao obter dados da atualização.");
            }
            catch (Exception ex)
            {
                // Hides the top-most form on the UI thread so that only the message box remains
                // visible.
                this.Invoke ((MethodInvoker)(() => this.Visible = false));
                MessageBox.Show (ex.Message, @"Cybevia - Atualização do sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit (0);
            }
        }

        #endregion

        #region Eventos

        private void frmPrincipal_Load (object sender, EventArgs e)
        {
            // A separate thread keeps the UI thread free to paint the form and to run the Invoke
            // calls made by IniciarUpdate. The load handler returns at once.
            var thrUpdate = new System.Threading.Thread (IniciarUpdate);
            thrUpdate.Start ();
        }

        #endregion
    }
}
