/*
 * Works out which database the program connects to and prepares persistence on it. Executar reads
 * the database type and SQL-generation flag from the registry, then looks for connection data
 * using the command-line arguments and a registry key. If databases exist but none matched, it
 * shows a selection dialog. The chosen server, database and port go into the static SessionFactory
 * fields before the factory is built. The same server and database also feed the shared MySQL
 * connection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using FluentNHibernate.Cfg;
using Gestor.Abstractions;
using Gestor.Classes;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Infrastructure.Bootstrap
{
    public sealed class ConnectionBootstrapper : IBootstrapStep
    {
        public string Nome { get { return "Configuração do ORM e seleção de conexão"; } }

        public DadosConexao DadosConexaoResolvida { get; private set; }

        public bool GerarSqlAdaptacao { get; private set; }

        public void Executar(IBootstrapContext contexto)
        {
            // TipoBanco is filled directly as the TryParse out argument; if the registry value
            // does not parse, AplicacaoHelper.Finalizar is called.
            if (!Enum.TryParse(RegistroHelper.Get(ConstantesRegistro.CHAVE, ConstantesRegistro.TIPO_BANCO_USADO), out SessionFactory.TipoBanco))
                AplicacaoHelper.Finalizar();

            GerarSqlAdaptacao = string.Equals(RegistroHelper.Get(ConstantesRegistro.CHAVE, ConstantesRegistro.GERAR_SQL), ConstantesRegistro.VALOR_SIM);

            var chave = RegistroHelper.Get(ConstantesRegistro.CHAVE, ConstantesRegistro.USUARIO_SBD);
            var bancosDados = DadosConexao.listarTodos();
            var dadosConexao = DadosConexao.BuscarDadosConexao(bancosDados, contexto.Args, chave);

            // The dialog appears only when at least one database is listed; with an empty list and
            // no match, the null check below finalizes instead.
            if (bancosDados.Count > 0 && dadosConexao == null)
            {
                var frmSelecionarDB = new frmSelecionarDB(SessionFactory.Servidor);
                try
                {
                    Application.DoEvents();
                    // Pending messages are pumped and the splash screen closed before the modal
                    // dialog opens.
                    SplashScreenManager.CloseForm(false);

                    if (frmSelecionarDB.ShowDialog() == DialogResult.OK)
                        dadosConexao = frmSelecionarDB.DadosConexao;
                    else
                    {
                        AplicacaoHelper.Finalizar();
                        return;
                    }
                }
                finally
                {
                    if (frmSelecionarDB != null)
                        frmSelecionarDB.Dispose();
                }
            }

            if (dadosConexao == null)
            {
                AplicacaoHelper.Finalizar();
                return;
            }

            // These fields must hold the resolved values before ConfigurarPersistencia builds the
            // factory; Porta is stored as text, so 3307 becomes "3307".
            SessionFactory.Servidor = dadosConexao.Servidor;
            SessionFactory.BancoDados = dadosConexao.BancoDados;
            SessionFactory.Porta = dadosConexao.Porta.ToString();

            DadosConexaoResolvida = dadosConexao;

            ConfigurarPersistencia();
            // A conexão Dapper do programa (Conexao.GetConexao) no mesmo banco, como o 001 a dá.
            Conexao.SetConexao(new MySql.Data.MySqlClient.MySqlConnection(SessionFactory.MontarConnectionString(SessionFactory.Servidor, SessionFactory.BancoDados)));
        }

        private static void ConfigurarPersistencia()
        {
            try
            {
                SessionFactory.GetFactory();
            }
            catch (Exception exception)
            {
                // Only a FluentConfigurationException whose second-level inner message contains
                // INFORMACOES_BANCO resets the factory, informs the user and finalizes; any other
                // exception ends here and Executar continues with the connection setup.
                if (exception is FluentConfigurationException &&
                    exception.InnerException?.InnerException?.Message?.IndexOf(ConstantesEx.INFORMACOES_BANCO, StringComparison.InvariantCulture) >= 0)
                {
                    SessionFactory.ResetSessionFactory();
                    Mensagem.Informar("Para configurar os dias de acesso entre em 'Módulo Sistema -> Gerenciar -> Validar Acesso'");
                    AplicacaoHelper.Finalizar();
                }
            }
        }
    }
}
