/*
 * Code behind a setup wizard form: it loads cities for a chosen state, detects an existing
 * database service, runs an unattended installation by launching external programs, counts table
 * rows and reacts to page changes. Shared state is the form's NHibernate `session`, the
 * `isDatabaseConfigured` flag and the wizard page controls. `ApplyConfiguration` drives the
 * install through repeated `ExecuteProcess` calls, each blocking until its program exits, and then
 * calls `ApplyDatabaseSettings`. Every method's outer handler logs through
 * `FuncoesGlobais.Excepcao` and then rethrows with `throw;`, which keeps the original stack trace.
 */
using DevExpress.XtraWizard;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmAssistenteConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos

        /// <summary>
        /// Evento disparado ao selecionar um estado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadCities(object sender, EventArgs e)
        {
            // An empty combo text skips the query, so the list already bound stays in place.
            try
            {
                if (!string.IsNullOrEmpty(comboBoxEditTipo.Text.ToString()))
                {
                    // Cities are filtered by an exact match of `UF` against the combo text, and
                    // `List()` runs the query at once, so the binding source receives a loaded
                    // list.
                    cityBindingSource.DataSource = session.QueryOver<Cidade>().Where(a => a.UF == comboBoxEditTipo.Text).List();
                }
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Verifica se o serviço do banco de dados existe e avança para a página de conexão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckServicePresence(object sender, EventArgs e)
        {
            // Services on the local machine are matched by `ServiceName` with `==`, which is
            // case-sensitive. On a match the flag is set and the wizard jumps straight to the
            // connection page. With no match nothing changes and navigation proceeds as usual.
            try
            {
                //Verificar se o servico existe, ao configurar.
                if (ServiceController.GetServices().FirstOrDefault(a => a.ServiceName == "MySQL") != null)
                {
                    isDatabaseConfigured = true;
                    wizard.SelectedPage = connectionPage;
                }
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Metodo que executa comandos de linhas de comando para instalação automática
        /// </summary>
        /// <param name="nomeArquivo"></param>
        /// <param name="argumentos"></param>
        /// <param name="ocultarJanela"></param>
        /// <param name="waitForExit"></param>
        private void ExecuteProcess(string nomeArquivo, string argumentos, bool ocultarJanela, bool waitForExit = true)
        {
            // `p` is declared before the `try` so the catch can pass it to the logger; it is still
            // null if construction itself throws.
            Process p = null;

            try
            {
                p = new Process();
                p.StartInfo.FileName = nomeArquivo;
                p.StartInfo.Arguments = argumentos;

                // In hidden mode `UseShellExecute` must be false for `CreateNoWindow` to apply. No
                // stream is redirected, so the child's output is not captured here.
                if (ocultarJanela)
                {
                    p.StartInfo.RedirectStandardError = false;
                    p.StartInfo.RedirectStandardOutput = false;
                    p.StartInfo.RedirectStandardInput = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.UseShellExecute = (false);
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }

                p.Start();

                // `WaitForExit` blocks the calling thread until the program ends. The exit code is
                // not read, so only a failure to start raises an exception.
                if (waitForExit)
                {
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, nomeArquivo, argumentos, ocultarJanela, waitForExit, p);
                throw;
            }
        }

        /// <summary>
        /// Ao cancelar o assistente, encerra a aplicação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWizardClosing(object sender, CancelEventArgs e)
        {
            try
            {
                // `Environment.Exit(0)` ends the whole process with code 0 from inside the closing
                // event, so `e.Cancel` is never consulted.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Ao exibir a página final
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinishPageShown(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Ao exibir a página de boas-vindas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWelcomePageShown(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }
        #endregion
        #region Gerenciar Banco de dados e Tabelas
        /// <summary>
        /// Configura o banco de dados MySQL com a instalação automática
        /// </summary>
        private void ApplyConfiguration()
        {
            // These are declared outside both `try` blocks so the outer catch can log how far the
            // install got; any step not yet reached leaves its variable null.
            string diretorioBase = null, instalador = null, executavelServidor = null, executavelCliente = null, argumento = null, arquivoConfiguracao = null, arquivoConfiguracaoModelo = null, mensagem = null;

            try
            {
                // The wait dialog is opened first. Each step then updates its text, and both the
                // success path and the inner catch close it.
                FuncoesGlobais.MostrarAguarde(this, "");

                // The inner handler reports install failures to the user instead of rethrowing.
                // The outer catch therefore only sees errors raised before this block or inside
                // that recovery.
                try
                {
                    string diretorioDownload = FuncoesGlobais.GetDownloadsPathWindows();

                    diretorioBase = "";
                    instalador = Path.Combine(diretorioDownload, "", "");
                    executavelServidor = Path.Combine(diretorioBase, "", "");
                    executavelCliente = Path.Combine(diretorioBase, "", "");
                    argumento = "";

                    // The installer must exist in the Downloads folder. Otherwise the `else`
                    // branch throws, and the inner catch shows the message.
                    if (File.Exists(instalador))
                    {
                        //Desabilitar o botão
                        actionButton.Enabled = false;
                        // Next is disabled together with the button so the user cannot leave the
                        // page or start the install again while the blocking steps run.
                        databasePage.AllowNext = false;

                        // The installer is run and awaited before the configuration files are
                        // looked up under `diretorioBase`.
                        ExecuteProcess(instalador, string.Format("", diretorioBase), true, true);

                        arquivoConfiguracao = Path.Combine(diretorioBase, "");
                        arquivoConfiguracaoModelo = Path.Combine(diretorioBase, "");

                        // A configuration file is only created when none exists and the template
                        // is present, so an existing file is never overwritten. If both are
                        // missing, the install continues without one.
                        if (!File.Exists(arquivoConfiguracao))
                        {
                            if (File.Exists(arquivoConfiguracaoModelo))
                            {
                                FuncoesGlobais.AtualizarAguarde("");
                                File.Copy(arquivoConfiguracaoModelo, arquivoConfiguracao);
                                // The freshly copied file then has one INI value written into it.
                                new IniFile(arquivoConfiguracao).WriteString("", "", "");
                            }
                        }

                        FuncoesGlobais.AtualizarAguarde("");
                        // This call and the three after it run strictly one after another, each
                        // hidden and awaited, with the wait text updated before each.
                        ExecuteProcess(executavelServidor, string.Format("", argumento), true, true);

                        FuncoesGlobais.AtualizarAguarde("");
                        ExecuteProcess("", string.Format("", argumento), true, true);

                        FuncoesGlobais.AtualizarAguarde("");
                        ExecuteProcess(executavelCliente, "", true, true);

                        FuncoesGlobais.AtualizarAguarde("");
                        ExecuteProcess(executavelCliente, "", true, true);

                        // The wait dialog is closed before the connection fields are reset.
                        FuncoesGlobais.FecharAguarde(this);

                        // The connection fields are set to the first combo entry and fixed texts,
                        // and then `ApplyDatabaseSettings` is called with those values in place.
                        comboBox.SelectedIndex = 0;
                        firstTextEdit.Text = "";
                        portEdit.Text = "";

                        ApplyDatabaseSettings();
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the button and Next are enabled again so the user can retry.
                    // The message shows `ex.Message` followed by `mensagem`, and the exception is
                    // not rethrown.
                    actionButton.Enabled = true;
                    databasePage.AllowNext = true;
                    FuncoesGlobais.FecharAguarde(this);

                    mensagem = "";
                    DialogResult resultado = MessageBox.Show(string.Concat(ex.Message, mensagem), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, diretorioBase, instalador, executavelServidor, executavelCliente, argumento, arquivoConfiguracao, arquivoConfiguracaoModelo, mensagem);
                throw;
            }
        }

        /// <summary>
        /// Retorna a quantidade de registros de uma tabela
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filtro"></param>
        /// <returns>Retorna o total numero de linhas da tabelas com base no recurso de filtro</returns>
        public int QuantidadeDadosTabela<T>(string filtro = "") where T : Modelo
        {
            // `cri` is kept outside the `try` so the logger receives it along with the filter.
            ICriteria cri = null;

            try
            {
                cri = session.CreateCriteria<T>();
                // `filtro` is a raw SQL fragment added through `Expression.Sql`. A null or empty
                // value counts every row mapped to `T`.
                if (!string.IsNullOrEmpty(filtro))
                {
                    cri.Add(NHibernate.Criterion.Expression.Sql(filtro));
                }

                // The projection counts identifier values, and reading `.Value` runs the query.
                // For example, a filter matching 3 rows returns 3.
                return Convert.ToInt32(cri.SetProjection(Projections.Count(Projections.Id())).FutureValue<int>().Value);
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, filtro, cri);
                throw;
            }
        }

        /// <summary>
        /// Ao avançar a página, processa a mudança de página do assistente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                // Only forward moves call `OnWizardPageChanged`; going back skips it. That call
                // receives `EventArgs.Empty` rather than the validating args.
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    OnWizardPageChanged(sender, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                FuncoesGlobais.Excepcao(ex, this, sender, e);
                throw;
            }
        }
        #endregion
    }
}
