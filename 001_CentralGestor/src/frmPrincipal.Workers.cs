using CentralGestor.Workers;
using System.IO;
using System.Windows.Forms;

namespace CentralGestor
{
    public partial class frmPrincipal
    {
        /// <summary>
        /// Cada worker confere as próprias configurações ao iniciar (central_config.ini, lista de conexões
        /// do Gestor); o IntegracaoMobileWorker só é criado quando existe o integracao_mobile.ini dele.
        /// </summary>
        partial void IniciarWorkers()
        {
            Gestor.Conexao.SetConexao(new MySql.Data.MySqlClient.MySqlConnection(Gestor.SessionFactory.MontarConnectionString(Gestor.SessionFactory.Servidor, Gestor.SessionFactory.BancoDados)));
            IniciarWorker(() => new BackupWorker());
            // As notas usam AppInfo.Configuracao, que a etapa de configuração do Gestor carrega.
            IniciarWorker(() => { new Gestor.Infrastructure.Bootstrap.ConfigurationBootstrapper().Executar(null); return new DocFiscalWorker(); });
            IniciarWorker(() => new SincronizacaoWorker());
            IniciarWorker(() => new LiberacaoWorker());
            IniciarWorker(() => new MobileWorker());
            IniciarWorker(() => new UpdateWorker());
            if (File.Exists(Path.Combine(Application.StartupPath, "integracao_mobile.ini")))
                IniciarWorker(() => new IntegracaoMobileWorker());
        }
    }
}
