/*
 * Compares the installed revision with the target revision stored in the propertybag table and
 * lets UpdateDecision choose the action. On a confirmed update it copies the _Update.exe
 * applicator and the Update_<revision>.zip package into the temporary folder, starts the
 * applicator on the package and exits the application. Otherwise it may write the running revision
 * back to the table. Any failure is shown to the user and the method returns normally.
 */
using System;
using System.Diagnostics;
using System.IO;
using Gestor.Abstractions;
using Gestor.Services;
using Gestor.Ferramentas;
using NHibernate;


namespace Gestor.Infrastructure.Bootstrap
{
    /// <summary>
    /// Verifica se há atualização registrada no banco e, se houver, lança o aplicador (_Update.exe).
    /// O aplicador substitui o Gestor.exe, então normalmente o processo encerra aqui.
    /// </summary>
    public sealed class UpdateBootstrapper : IBootstrapStep
    {
        public string Nome { get { return "Atualização automática"; } }

        public void Executar(IBootstrapContext contexto)
        {
            try
            {
                CrashLogger.LogInfo("[Update] Iniciando verificação de atualização...");

                int revisaoAtual = 0;
                var versao = AppInfo.VersaoApp.Split(new[] { '.' });
                // Parses the last dot-separated segment of VersaoApp: "2.1.37" gives 37 and true,
                // while a non-numeric last segment gives 0 and false.
                bool releaseCandidate = int.TryParse(versao[versao.Length - 1], out revisaoAtual);

                // The NHibernate future query runs when Value is read and yields the recorded
                // target revision as a long.
                long atualizarPara = Sessao.CurrentSession
                    .CreateSQLQuery("select prop_value from propertybag where prop_key = 'update_atualizarPara'")
                    .FutureValue<long>().Value;

                // UpdateDecision decides whether to update, to record the running
                // revision, or to do nothing, based on the installed and recorded revisions.
                AcaoAtualizacao acao = UpdateDecision.Decidir(AppInfo.NumRevisao, atualizarPara);
                if (acao == AcaoAtualizacao.AtualizacaoDisponivel)
                {
                    // If the user declines the prompt, nothing is copied or started and the step
                    // simply returns.
                    Splash.FecharPainel();
                    if (Shell.Current.Confirmar(string.Format("Há uma nova versão disponível (revisão {1}). Revisão instalada: {0}. Deseja atualizar agora?", AppInfo.NumRevisao, atualizarPara), "Atualização disponível"))
                    {
                        // For a target revision of 512 the package name is Update_512.zip.
                        string arquivoUpdate = "Update_" + atualizarPara + ".zip";
                        if (string.IsNullOrWhiteSpace(AppInfo.Configuracao.DiretorioAtualizacao))
                            throw new Exception("Sistema sem pasta de atualizações configurada");

                        string origemUpdate = Path.Combine(AppInfo.Configuracao.DiretorioAtualizacao, arquivoUpdate);
                        string origemAplicador = Path.Combine(AppInfo.Pastas.Instalacao, "_Update.exe");
                        if (!File.Exists(origemAplicador))
                            throw new Exception("Aplicador de atualização não encontrado.");

                        string destinoAplicador = Path.Combine(AppInfo.Pastas.Temporaria, "_Update.exe");
                        // File.Copy without overwrite throws if the destination exists, so a copy
                        // left from an earlier run is deleted first; the package copy below does
                        // the same.
                        if (File.Exists(destinoAplicador))
                            File.Delete(destinoAplicador);
                        File.Copy(origemAplicador, destinoAplicador);

                        if (File.Exists(origemUpdate))
                        {
                            string pastaTmp = Path.Combine(AppInfo.Pastas.Temporaria, arquivoUpdate);
                            if (File.Exists(pastaTmp))
                                File.Delete(pastaTmp);
                            File.Copy(origemUpdate, pastaTmp);

                            var aplicador = new Process();
                            aplicador.StartInfo.FileName = destinoAplicador;
                            // The package path is quoted so a folder name with spaces reaches the
                            // applicator as a single argument.
                            aplicador.StartInfo.Arguments = "\"" + pastaTmp + "\"";
                            aplicador.Start();
                            // Dispose only releases the process handle; the applicator keeps
                            // running while this application exits with code 0.
                            aplicador.Dispose();
                            Shell.Current.Exit(0);
                        }
                        else
                        {
                            throw new Exception("Arquivo de atualização não encontrado.");
                        }
                    }
                }
                else if (acao == AcaoAtualizacao.AtualizarVersaoBanco)
                {
                    // Stores the running revision as the recorded target, which the query above
                    // reads on later startups.
                    Sessao.CurrentSession
                        .CreateSQLQuery("update propertybag set prop_value = :revisao where prop_key = 'update_atualizarPara'")
                        .SetParameter("revisao", AppInfo.NumRevisao)
                        .ExecuteUpdate();
                }
            }
            catch (Exception ex)
            {
                // Every exception from the steps above ends here: the splash is closed, the
                // message is shown, and the step returns without rethrowing.
                Splash.FecharPainel();
                Shell.Current.MostrarErro(ex.Message, "Erro na atualização automática");
            }
        }
    }
}
