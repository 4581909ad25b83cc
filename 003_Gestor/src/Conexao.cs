using Dapper;
using DbUp;
using DbUp.Engine;
using DbUp.Engine.Output;
using Gestor.Views.Sistema;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Reflection;

namespace Gestor
{
    /// <summary>
    /// Static holder for the single shared main connection and the log connection string; every
    /// member reads or replaces the same process-wide state.
    /// </summary>
    public static class Conexao
    {
        static IDbConnection Conn;
        static DadosConexao _DadosConexao;
        public static DadosConexao DadosConexao { get => _DadosConexao; set => _DadosConexao = value; }

        static string _ConnectionStringLog = string.Empty;

        public static string GetCurrentConnectionString()
        {
            // Falls back to the stored DadosConexao when there is no connection or its
            // ConnectionString is null or empty.
            if (Conn != null) { if (string.IsNullOrEmpty(Conn.ConnectionString)) { return GetCurrentConnectionStringFromConfig(); } else { return GetCurrentConnectionStringFromConnection(); } } else { return GetCurrentConnectionStringFromConfig(); }
        }

        public static string GetCurrentConnectionStringFromConfig()
        {
            return GetConnectionString(DadosConexao.Servidor, DadosConexao.BancoDados, DadosConexao.Porta);
        }

        /// <summary>
        /// Recupera a ConnectionString a partir da conexão atual da classe ou, se não houver, da conexão informada.
        /// </summary>
        /// <param name="conexao">Usada quando a classe ainda não possui conexão</param>
        public static string GetCurrentConnectionStringFromConnection(IDbConnection conexao = null)
        {
            // The class connection wins over the argument; when both are null the builder receives
            // null and every field stays at its default.
            var _conn = Conexao.Conn ?? conexao;

            var csb = new MySqlConnectionStringBuilder(_conn?.ConnectionString);

            // Rebuilding through GetConnectionString discards any other settings of the source
            // string and forces the configured login and SslMode=Preferred again.
            return GetConnectionString(csb.Server, csb.Database, (int)csb.Port);
        }

        public static string GetConnectionString(string servidor, string nomeDB, int porta = 3306)
        {
            // Port 0, as from an unset value, is treated as the MySQL default, so
            // GetConnectionString("srv", "db", 0) yields "Server=srv; Port=3306;...".
            if (porta == 0) porta = 3306;

            // The login is the one App.config's "usuario" and "senha" settings give, as in DadosConexao.
            string connStr = "Server={0}; Port={1};Uid={2}; Pwd={3}; SslMode=Preferred".Fi(servidor, porta, System.Configuration.ConfigurationManager.AppSettings["usuario"], System.Configuration.ConfigurationManager.AppSettings["senha"]);
            // With an empty database name no database is selected, which lets CriarBancoDados
            // connect before the schema exists.
            if (!string.IsNullOrEmpty(nomeDB))
            {
                connStr += "; database=" + nomeDB;
            }

            return connStr;
        }

        public static void CriarBancoDados(string servidor, string nomeDB, int porta = 3306)
        {
            try
            {
                using (var _conexao = new MySqlConnection(GetConnectionString(servidor, string.Empty, porta)))
                {
                    _conexao.OpenConnection();

                    // Backticks inside the name are doubled so it stays a single quoted
                    // identifier: "a`b" becomes `a``b`.
                    _conexao.Execute("CREATE DATABASE {0} DEFAULT CHARACTER SET = {1}".Fi("`" + nomeDB.Replace("`", "``") + "`", "utf8"));
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Erro na criação do banco de dados", string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Executa um SQL e retorna uma exceção se o comando não retorna nenhum registro.
        /// Usado, por exemplo, para validar a chamada de uma PROCEDURE que faz o trigger do MySQL se comportar como uma constraint (DELETE)
        /// </summary>
        public static void ExecuteAndCheck(this IDbConnection conexao, string sql, object param = null, IDbTransaction transacao = null)
        {
            // Zero affected rows is treated as a failure so a blocked or already-deleted row
            // surfaces as an exception instead of passing silently.
            if (conexao.Execute(sql, param, transacao) == 0) throw new Exception("Opção bloqueada. Verifique se o registro já não foi excluído.");
        }

        private static void InicializarConexaoLog(DadosConexao dadosConexao, bool criarBanco = true)
        {
            // The log database name is always the main name plus "_log", e.g. "loja" gives
            // "loja_log"; AdaptarDB and AdaptarDBLog rely on the same rule.
            string novoBanco = "{0}_log".Fi(dadosConexao.BancoDados);

            try
            {
                // The string is stored before the open attempt so GetConexaoLog has it even when
                // the database still has to be created.
                _ConnectionStringLog = GetConnectionString(dadosConexao.Servidor, novoBanco, dadosConexao.Porta);

                using (IDbConnection Conn = new MySqlConnection(_ConnectionStringLog))
                {
                    Conn.OpenConnection();

                    Conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Only a missing database triggers creation and a single retry; any other error,
                // or the database still missing after that retry, is swallowed here and left for
                // AdaptarDBLog to report.
                if (criarBanco && ex.Message.ToLower().IndexOf("unknown database") > -1)//Erro que o banco de dados de log não existe
                {
                    CriarBancoDados(dadosConexao.Servidor, novoBanco, dadosConexao.Porta);
                    InicializarConexaoLog(dadosConexao, false);
                }
            }
        }

        /// <summary>
        /// Cria uma nova conexão MySql com base em dados em DadosConexao
        /// </summary>
        public static IDbConnection GetNovaConexao(DadosConexao dadosConexao)
        {
            var conexao = new MySqlConnection(GetConnectionString(dadosConexao.Servidor, dadosConexao.BancoDados, dadosConexao.Porta));
            conexao.Open();

            return conexao;
        }

        public static IDbConnection Inicializar(DadosConexao dadosConexao, bool inicializarLog = true)
        {
            try
            {
                DadosConexao = dadosConexao;

                // The main connection must open before the log work, since a failure here is what
                // routes to the schema creation path below.
                Conn = GetNovaConexao(dadosConexao);

                if (inicializarLog)
                {
                    InicializarConexaoLog(dadosConexao);

                    AdaptarDBLog(dadosConexao);
                }

                return Conn;
            }
            catch (Exception err)
            {
                // Only for the SessionFactory.BancoDados database does this error lead to running
                // the update scripts and retrying; every other failure is rethrown.
                if (err.HResult == -2147467259 && dadosConexao.BancoDados == SessionFactory.BancoDados)//Erro que o banco de dados não existe
                {

                    AdaptarDB(dadosConexao.Servidor, dadosConexao.BancoDados, dadosConexao.Porta);
                    // The retry always initializes the log, whatever inicializarLog was on the
                    // first call.
                    return Inicializar(dadosConexao);
                }
                else
                {
                    throw err;
                }
            }
        }

        public static void SetConexao(MySqlConnection conexao)
        {
            Conn = conexao;
        }

        /// <summary>
        /// A sessão NHibernate do programa e a conexão compartilhada, sob os nomes que as entidades usam.
        /// </summary>
        public static NHibernate.ISession ObterAberta() { return SessionFactory.GetSession(); }
        public static IDbConnection ObterAbertaFiltrada() { return GetConexao(); }
        public static NHibernate.ISession AbrirSessao() { return SessionFactory.OpenSession(); }
        /// <summary>
        /// A instância de conexão do programa: OpenSession dá a sessão do programa (Receber limpa e relê nela o registro).
        /// </summary>
        public static InstanciaConexao GetInstance() { return new InstanciaConexao(); }
        public class InstanciaConexao { public NHibernate.ISession OpenSession() { return SessionFactory.GetSession(); } }
        public static string ObterStringConexao(bool incluirBanco) { return SessionFactory.RetornarConnectionString(incluirBanco); }

        public static IDbConnection GetConexao()
        {
            // Reopens the shared connection on demand so callers always receive it open.
            if (Conn.State != ConnectionState.Open)
            {
                Conn.OpenConnection();
            }

            return Conn;
        }

        /// <summary>
        /// A conexão principal como está (null antes de Inicializar), sem abri-la.
        /// </summary>
        public static IDbConnection ConexaoAtual => Conn;

        public static IDbConnection ObterConexao()
        {
            return GetConexao();
        }

        public static IDbConnection GetConexaoLog()
        {
            // Each call returns a new open connection that the caller owns and must dispose.
            var conexao = new MySqlConnection(_ConnectionStringLog);
            conexao.OpenConnection();

            return conexao;
        }

        /// <summary>
        /// Cópia (fechada) da conexão do programa, para uma leitura feita enquanto outra ainda ocupa a compartilhada.
        /// </summary>
        public static IDbConnection GetCopiaConexao()
        {
            return (IDbConnection)((ICloneable)GetConexao()).Clone();
        }

        #region Dbup


        public static void AdaptarDB(Assembly assembly, string servidor, string bancoDados, int porta = 3306)
        {
            try
            {
                var upGrader =
                    DeployChanges.To
                    .MySqlDatabase(GetConnectionString(servidor, bancoDados, porta))
                    .WithScriptsEmbeddedInAssembly(assembly, s => s.StartsWith("Gestor.Controller.Banco.Scripts.Versoes.") && s.EndsWith(".sql"))
                    .WithTransaction()
                    .LogToAutodetectedLog()
                    .WithExecutionTimeout(TimeSpan.FromSeconds(60))
                    .Build();

                string logConexao = "{0}_log".Fi(bancoDados);
                var upgraderLog =
                    DeployChanges.To
                    .MySqlDatabase(GetConnectionString(servidor, logConexao, porta))
                    .WithScriptsEmbeddedInAssembly(Assembly.GetExecutingAssembly(), s => s.StartsWith("Gestor.Controller.Log.Scripts.") && s.EndsWith(".sql"))
                    .WithTransaction()
                    .LogToAutodetectedLog()
                    .WithExecutionTimeout(TimeSpan.FromSeconds(60))
                    .Build();

                // The notice form is modal, so the upgrade only starts after the user closes it.
                if (upGrader.IsUpgradeRequired() || upgraderLog.IsUpgradeRequired())
                {
                    new frmAdaptacaoDB().ShowDialog();

                    // Both upgrades run before either result is checked, so a failed main upgrade
                    // does not stop the log upgrade.
                    var erroResult = upGrader.PerformUpgrade();
                    var erroResultLog = upgraderLog.PerformUpgrade();

                    if (!erroResult.Successful)
                    {
                        var msgErro = "Erro na atualização do banco de dados. ".AddComSeNaoNuloOuVazio(erroResult.Error?.Message);
                        throw new Exception(msgErro);
                    }

                    if (!erroResultLog.Successful)
                    {
                        var msgErro = "Erro na atualização do banco de dados do log. ".AddComSeNaoNuloOuVazio(erroResultLog.Error?.Message);
                        throw new Exception(msgErro);
                    }

                    // A restart is requested only when both upgrades succeeded; errors are shown
                    // as a message instead of propagating.
                    frmAvisoAdaptacao.Reiniciar();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(("Erro ao atualizar o banco de dados. " + ex.Message).Capitalize(), "Atualização do banco de dados");
            }
        }

        public static void AdaptarDB(string servidor, string bancoDados, int porta = 3306)
        {
            // GetCallingAssembly picks the assembly of the direct caller, so the main scripts are
            // looked up there rather than in this one.
            AdaptarDB(Assembly.GetCallingAssembly(), servidor, bancoDados, porta);
        }

        public static void AdaptarDB(DadosConexao dadosConexao)
        {
            AdaptarDB(dadosConexao.Servidor, dadosConexao.BancoDados, dadosConexao.Porta);
        }

        public static void AdaptarDB(Assembly assembly, DadosConexao dadosConexao)
        {
            // Non-positive ports fall back to 3306 here, while GetConnectionString itself only
            // replaces exactly zero.
            int porta = dadosConexao.Porta <= 0 ? 3306 : dadosConexao.Porta;

            AdaptarDB(assembly, dadosConexao.Servidor, dadosConexao.BancoDados, porta);
        }

        public static void AdaptarDBLog(DadosConexao dadosConexao)
        {
            string logConexao = "{0}_log".Fi(dadosConexao.BancoDados);
            var upgraderLog =
                DeployChanges.To
                .MySqlDatabase(GetConnectionString(dadosConexao.Servidor, logConexao, dadosConexao.Porta))
                .WithScriptsEmbeddedInAssembly(Assembly.GetExecutingAssembly(), s => s.StartsWith("Gestor.Controller.Log.Scripts.") && s.EndsWith(".sql"))
                .WithTransaction()
                .Build();

            // Runs on every initialization with the log enabled and throws on failure, unlike
            // AdaptarDB, which reports errors only as a message.
            var erroResultLog = upgraderLog.PerformUpgrade();

            if (!erroResultLog.Successful)
            {
                var msgErro = "Erro na atualização do banco de dados do log. ".AddComSeNaoNuloOuVazio(erroResultLog.Error?.Message);

                throw new Exception(msgErro);
            }

        }

        #endregion

        /// <summary>
        /// A conexão compartilhada (aberta) e os comandos criados nela, sob os nomes que as entidades pedem.
        /// </summary>
        public static MySqlConnection RetornarInstancia() { return (MySqlConnection)GetConexao(); }
        public static MySqlCommand CriarComando(this MySqlConnection conexao) { return conexao.CreateCommand(); }
        public static MySqlCommand ObterComando(MySqlConnection conexao) { return conexao.CreateCommand(); }
    }
}
