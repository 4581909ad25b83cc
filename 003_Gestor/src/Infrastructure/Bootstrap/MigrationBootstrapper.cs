/*
 * Compares the app's schema version with the version stored in the configuration and, if the user
 * agrees, runs the migrator inside a unit of work. It reads AppInfo.Configuracao, which
 * ConfigurationBootstrapper sets, so it has to run after that step.
 */
using System.Windows.Forms;
using Gestor.Abstractions;

namespace Gestor.Infrastructure.Bootstrap
{
    public sealed class MigrationBootstrapper : IBootstrapStep
    {
        private readonly bool gerarSqlAdaptacao;

        public MigrationBootstrapper(bool gerarSqlAdaptacao)
        {
            this.gerarSqlAdaptacao = gerarSqlAdaptacao;
        }

        public string Nome { get { return "Verificação e adaptação do schema"; } }

        public static bool PrecisaAdaptarSchema(int versaoApp, int versaoBanco)
        {
            // Only a newer app triggers adaptation: app 5 against database 4 adapts, while 4
            // against 5, or equal versions, do not.
            return versaoApp > versaoBanco;
        }

        public static void AdaptarSchema(bool gerarSql)
        {
            Application.DoEvents();
            UnitOfWork.Run("Adaptando as tabelas do banco de dados...", () => Migrador.AdaptarBancoDeDados(gerarSql));
            MessageBox.Show((IWin32Window)null, "Tabelas do banco de dados adaptadas.");
        }

        public void Executar(IBootstrapContext contexto)
        {
            SessionFactory.ComponentesDevExpress();

            // AppInfo.VersaoDB is passed as the app version, and GetSistemaVersao supplies the
            // version recorded in the configuration.
            if (PrecisaAdaptarSchema(AppInfo.VersaoDB, AppHelper.GetSistemaVersao(AppInfo.Configuracao)))
            {
                if (!Mensagem.PerguntarNf("Detectamos que é necessário adaptar as tabelas do banco de dados.\nEsse processo pode levar algum tempo.\nDeseja continuar?"))
                {
                    // Choosing no records the app version as the system version and clears the
                    // schema-update flag before returning.
                    ConfiguracaoHelper.SetSistemaVersao(AppInfo.Configuracao, AppInfo.VersaoDB);
                    ConfiguracaoHelper.SetAtualizarSchema(AppInfo.Configuracao, false);
                    return;
                }

                AdaptarSchema(gerarSqlAdaptacao);
            }
        }
    }
}
