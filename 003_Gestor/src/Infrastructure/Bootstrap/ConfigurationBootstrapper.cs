/*
 * Loads the single Configuracao row through the current NHibernate session and publishes it on
 * AppInfo, where EstaConfigurada checks it against ConfiguracaoValidator.
 */
using Gestor.Abstractions;
using Gestor.Modelos;
using NHibernate;

namespace Gestor.Infrastructure.Bootstrap
{
    public sealed class ConfigurationBootstrapper : IBootstrapStep
    {
        public string Nome { get { return "Carregamento da configuração geral"; } }

        public Configuracao Configuracao { get; private set; }

        public bool EstaConfigurada { get { return ConfiguracaoValidator.EstaConfigurada(Configuracao); } }

        public void Executar(IBootstrapContext contexto)
        {
            // SingleOrDefault yields null on an empty table, which makes EstaConfigurada false.
            Configuracao = UnitOfWork.CurrentSession.QueryOver<Configuracao>().SingleOrDefault<Configuracao>();
            AppInfo.Configuracao = Configuracao;
        }
    }
}
