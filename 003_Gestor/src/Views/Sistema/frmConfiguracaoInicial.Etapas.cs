/*
 * Drives the steps of the initial configuration wizard. On show, and from the advance and retry
 * buttons, it calls InstalarServicoMysql. VerificarEtapaMysqlConcluida acts only when a MySQL57
 * service exists: on a Yes answer it connects on port 3306, seeds missing data, prepares tables
 * and then either finishes or moves to the company page. Page changes mark the step bar up to the
 * current page, and the certificate picker fills the key field and starts the user-data test. The
 * finish and cancel buttons end the process, and state is shared through form fields such as
 * conexaoBanco, the tab control and the editors.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Models;
using Gestor.Views.Core;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracaoInicial : JanelaSemDados
    {
        /// <summary>
        /// Does nothing unless a Windows service named exactly MySQL57 is installed; then a Yes
        /// answer takes the path that connects and prepares the databases, and any other answer
        /// sends the wizard to the server page.
        /// </summary>
        private void VerificarEtapaMysqlConcluida()
        {
            if(ServiceController.GetServices().FirstOrDefault(srv => srv.ServiceName.Equals("MySQL57")) is not null)
            {
                if(Mensagem.Exibir("InstalacaoDemo", "False") == DialogResult.Yes)
                {
                    // All checks below use conexaoBanco, so they run only after the state test
                    // that follows confirms it is open.
                    InstanciarNovaConexao("MySQLWorkbench", string.Empty, 3306);
                    // After showing the connection error, the wizard returns to the MySQL page
                    // without running the database checks below.
                    if(conexaoBanco is null || conexaoBanco.State != ConnectionState.Open)
                    {
                        MessageBox.Show("ErroConexaoMySQL", "Atenção");
                        NavegarParaPagina(pageServidor);
                        return;
                    }

                    string nomeBase = Sessao.Instancia.NomeBancoDados;

                    // Each name is checked and seeded on its own, so if only one is missing just
                    // that one is filled; for a base named X the second name is XPreConfigurada.
                    if(!UtilidadesSessao.VerificarSeExisteDiretorioUsuario(nomeBase, conexaoBanco))
                    {
                        InserirDadosBancoPreConfigurado(nomeBase);
                    }
                    if(!UtilidadesSessao.VerificarSeExisteDiretorioUsuario(nomeBase + "PreConfigurada", conexaoBanco))
                    {
                        InserirDadosBancoPreConfigurado(nomeBase + "PreConfigurada");
                    }
                    if(!VerificarSeArquivoDadosUsuarioExiste(ConfigurationManager.NomeArquivoDadosUsuario))
                    {
                        UtilidadesSessao.CopiarArquivoDadosUsuario("MySQLWorkbench", nomeBase, 3306);
                    }

                    // Runs on every pass through this path, whether or not anything was seeded
                    // above.
                    InicializarTabelasReqiridasSoftware(nomeBase);

                    // A valid session skips the company-data page and finishes; otherwise the user
                    // continues at pageDadosEmpresa.
                    if(VerificarSessaoUsuario())
                    {
                        FinalizarConfiguracao();
                        return;
                    }

                    NavegarParaPagina(pageDadosEmpresa);
                    return;
                }

                tabEtapas.SelectedPage = pageServidor;
                NavegarParaPagina(pageServidor);
            }
        }

        private void SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // The array order fixes which step each index activates below; the titles go through
            // MultiLinguagem.Traduzir on each page change.
            StepProgressBarItem[] steps = { c829d6011bdca0021632a5c03952b902c, c3ee50dad272f08330fae94b18c825346, c50d0792f965baf662de96a06db311cae, cf09f2c202a8f9ada86bd6dd165516331 };
            steps.ForEach(step => step.ToolTipTitle = MultiLinguagem.Traduzir(step.ToolTipTitle));

            int totalBarItem = 0;

            // Maps the new page to how many leading steps become active; a page not listed leaves
            // the count at zero, so the loop does not run.
            if(e.Page == cb5f6c59a00ffac31e60ff70ee1f57759)
            {
                totalBarItem = 1;
            }
            else if(e.Page == ca0e9b8cc21ea2ede5960ae9c15eeb8b6 || e.Page == pageServidor)
            {
                totalBarItem = 2;
            }
            else if(e.Page == pageDadosEmpresa)
            {
                totalBarItem = 3;
            }
            else if(e.Page == cd2a61aa6b3add4c89a3ea37a9f95c756)
            {
                totalBarItem = 4;
            }

            // Activates indexes 0 to totalBarItem - 1, so pageDadosEmpresa (3) marks the first
            // three steps; steps past the count are not touched here and keep their earlier state.
            for(int j = 0; j <= totalBarItem - 1; j += 1)
            {
                steps[j].State = StepProgressBarItemState.Active;
            }
        }

        private void frmConfiguracaoInicial_Shown(object sender, EventArgs e)
        {
            InstalarServicoMysql();
        }

        private void TestarDadosUsuario()
        {
            // When the selector is at index 1, the server test runs behind the wait screen; any
            // other index only shows an information message.
            if(c06be8149b25aef35b6b359d632934598.SelectedIndex == 1)
            {
                TelaAguarde.Executar(this, new Action(TestarServidorBancoDados), "");
                return;
            }

            MessageBox.Show("ExtraiuPastaChavePublica", "Informação");
        }

        private void TestarDadosUsuario(object sender, ButtonPressedEventArgs e)
        {
            TestarDadosUsuario();
        }

        private void BuscarCertificado_Click(object sender, EventArgs e)
        {
            using frmSelecaoCertificado frm = new();
            // Parse errors, a missing hash line or a result other than 20 characters all land in
            // the catch, which shows the message; a cancelled dialog or a null certificate does
            // nothing.
            if (frm.ShowDialog() == DialogResult.OK && frm.CertificadoSelecionado != null)
            {
                try
                {
                    string thumbPrint = string.Empty;

                    X509ExtensionEnumerator enumerator = frm.CertificadoSelecionado.Extensions.GetEnumerator();

                    while (enumerator.MoveNext())
                    {
                        // Format(true) gives multi-line text; splitting on both CR and LF with
                        // empty entries removed gives one entry per non-blank line.
                        string[] linhas = enumerator.Current.Format(true).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                        for (int linha = 0; linha < linhas.Length; linha += 1)
                        {
                            // Thumbprint do certificado.
                            if (linhas[linha].Trim().StartsWith("Signature Hash"))
                            {
                                // Takes the text after the first '='; for 'Signature Hash = 0A 1B
                                // ...' this is ' 0A 1B ...', and splitting on spaces puts an empty
                                // token at index 0, which is why the loop reads index i + 1.
                                string valor = linhas[linha].Substring(linhas[linha].IndexOf('=') + 1);
                                string[] stringHexadecimal = valor.Split(' ');

                                // Exactly 20 tokens are converted, so a value with fewer than 21
                                // parts throws and is reported by the catch.
                                byte[] bytes = new byte[20];
                                for (int i = 0; i < bytes.Length; i += 1) { bytes[i] = Convert.ToByte(stringHexadecimal[i + 1], 16); }
                                // ISO-8859-1 maps each byte to one character, which keeps the
                                // string length at 20 for the check below.
                                thumbPrint = Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
                                break;
                            }
                        }

                        if (!string.IsNullOrEmpty(thumbPrint)) { break; }
                    }

                    if (!string.IsNullOrEmpty(thumbPrint) && thumbPrint.Length == 20)
                    {
                        // Setting the selector to index 1 before the call makes TestarDadosUsuario
                        // take the server-test branch with the new text.
                        c06be8149b25aef35b6b359d632934598.SelectedIndex = 1;
                        ccfe226586f57f461f9ac3615ce3a8c64.Text = UtilidadesSessao.GetHexStringFromASCII(thumbPrint);

                        TestarDadosUsuario();
                        return;
                    }

                    throw new Exception("ErroCertificadoDigital");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção");
                }
            }
        }

        private void Concluir_Click(object sender, EventArgs e)
        {
            // License validation is skipped when this flag is true.
            if (!cdcab67552f7c2eed3e8d91586ea858f7)
            {
                ValidarLicenca();
            }

            Mensagem.Exibir("ConfiguracaoConcluida", "Informação");
            // Restart launches a new instance and Exit(0) ends this process at once, so nothing
            // after these lines runs.
            Application.Restart();
            Environment.Exit(0);
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Only a Yes answer closes the program; otherwise the wizard stays on its current
            // page.
            if (Mensagem.Exibir("CancelarConfiguracao", "Atenção") == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
        }

        private void DefinirFocoPaginaAtual()
        {
            if (tabEtapas.SelectedPage == pageServidor)
            {
                txtServidor.Select();
                return;
            }

            // For the company page, the active control is set first, then the tab control is
            // selected, then the field gets focus; pages other than these two get no focus change.
            if (tabEtapas.SelectedPage == pageDadosEmpresa)
            {
                UtilidadesSessao.DefinirControleAtivo(this, txtNomeFantasia);
                tabEtapas.Select();
                txtNomeFantasia.Focus();
            }
        }

        private void FocarCampo(object sender, EventArgs e)
        {
            DefinirFocoPaginaAtual();
        }

        private void AvancarEtapa_Click(object sender, EventArgs e)
        {
            InstalarServicoMysql();
        }

        private void TentarNovamente_Click(object sender, EventArgs e)
        {
            InstalarServicoMysql();
        }

        private void BuscarDiretorioBase(object sender, ButtonPressedEventArgs e)
        {
            // The picker opens only while the field is enabled; cancelling the dialog keeps the
            // current text.
            if (c1aec5b64203eb430b719aa8928425704.Enabled)
            {
                using FolderBrowserDialog frmFolder = new();
                if (frmFolder.ShowDialog() == DialogResult.OK)
                {
                    c1aec5b64203eb430b719aa8928425704.Text = frmFolder.SelectedPath;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The field is disposed only when called with disposing true and only if it is
            // non-null; base disposal always runs after.
            if (disposing && c46daad05ad3ba9af8afd01f665d6baa0 != null)
            {
                c46daad05ad3ba9af8afd01f665d6baa0.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
