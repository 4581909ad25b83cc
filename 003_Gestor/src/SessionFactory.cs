/*
 * Builds and caches NHibernate session factories and sessions for the application's databases, and
 * runs schema upgrades. Connection strings come from the static Servidor, BancoDados and TipoBanco
 * fields plus Config.txt and App.config, so those fields must be set before the first GetFactory
 * call. The main factory is then kept in a static field until ResetSessionFactory clears it, and
 * OpenSession, GetSession, OpenStateless, ExecutarEmTransacao and the command helpers all draw on
 * it. The log and report sessions each build their own factory once and keep only the session.
 * UpdateDBUp and Update bring the main schema up to date and then set the version fields on the
 * Configuracao row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Ferramentas;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using FluentNHibernate;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Configuration = NHibernate.Cfg.Configuration;
using Gestor.Mapeamento;
using DbUp;
using DbUp.Engine;
using System.Reflection;
using Gestor.Enums;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;


namespace Gestor
{
    public class SessionFactory
    {
        
        
        /// <summary>
        /// Built on the first GetFactory call and reused afterwards; ResetSessionFactory sets it
        /// back to null so the next call rebuilds it from the current fields.
        /// </summary>
        private static ISessionFactory _sessionFactory;
        /// <summary>
        /// Shared session returned by GetSession, created lazily from the cached factory;
        /// ResetSessionFactory drops it along with the factory.
        /// </summary>
        private static ISession _session;
        /// <summary>
        /// Session on a separate SQL Server factory, created once by GetSessionRelatorios;
        /// ResetSessionFactory leaves it in place.
        /// </summary>
        private static ISession _sessionRelatorios;
        /// <summary>
        /// Stateless session on the log database, created once by GetSessionLog and reused on later
        /// calls.
        /// </summary>
        private static IStatelessSession _sessionLog;

        /// <summary>
        /// Overwritten by GetConfig on each run, so it holds the last main connection string that
        /// was built.
        /// </summary>
        public static string ConnectionString = "";
        public static string Servidor;
        public static string Porta;
        public static string BancoDados = "bradavik";
        private static string PathUpdate = string.Format(@"{0}Updates\", Globals.CombinePath(AppInfo.AppPath, @"Script\"));
        /// <summary>
        /// Picks the dialect in GetConfig; RetornarConnectionString only produces a string for
        /// MySQL.
        /// </summary>
        public static TipoBancoEnum TipoBanco = TipoBancoEnum.MySQL;

        /// <summary>
        /// Reads Config.txt on every call, so a changed Adicionais entry applies the next time a
        /// string is built. For any TipoBanco other than MySQL the result is an empty string. With
        /// incluirBanco false no database is named, which gives a connection to the server alone.
        /// </summary>
        public static string RetornarConnectionString(bool incluirBanco = true)
        {

            string adicionais = ""; 
            string connectionStringFinal = "";
            ArquivoINI arquivoINI = null;

            adicionais = "";

            connectionStringFinal = "";

            arquivoINI = new ArquivoINI(Globals.CombinePath(AppInfo.AppPath, "Config.txt"));
            if (TipoBanco == TipoBancoEnum.MySQL)
            {

                adicionais = arquivoINI.Ler("DB", "Adicionais");

                // A non-empty "Adicionais" entry in Config.txt replaces "pooling=false" entirely.
                // A command timeout of 0 means no limit, and the connection timeout is 10 seconds.
                // With an empty entry, the string ends "...;pooling=false;database=bradavik;".
                // The login is the one App.config's "usuario" and "senha" settings give, as in DadosConexao.
                connectionStringFinal = string.Format(@"server={0};user id={2};password={3};persistsecurityinfo=True;allowuservariables=True;SslMode=Preferred;default command timeout=0;connection timeout=10;{1};",
                    Servidor, !System.String.IsNullOrEmpty(adicionais) ? adicionais : "pooling=false", System.Configuration.ConfigurationManager.AppSettings["usuario"], System.Configuration.ConfigurationManager.AppSettings["senha"]);

                if (incluirBanco)
                {
                    connectionStringFinal += String.Format(@"database={0};", BancoDados);
                }

            }
            return connectionStringFinal;
        }
        /// <summary>
        /// Same format as RetornarConnectionString, but the server and database are passed in
        /// instead of read from the static fields, and TipoBanco is not checked, so the result is
        /// always a MySQL-style string. GetSessionLog uses it to reach the log database.
        /// </summary>
        public static string MontarConnectionString(string servidor, string nomeDB, bool incluirNomeDB = true)
        {

            string adicionais = "";
            string connectionStringFinal = "";

            adicionais = "";
            adicionais = new ArquivoINI(Globals.CombinePath(AppInfo.AppPath, "Config.txt")).Ler("DB", "Adicionais");

            connectionStringFinal = string.Format(@"server={0};user id={2};password={3};persistsecurityinfo=True;allowuservariables=True;SslMode=Preferred;default command timeout=0;connection timeout=10;{1};",
                servidor, !System.String.IsNullOrEmpty(adicionais) ? adicionais : "pooling=false", System.Configuration.ConfigurationManager.AppSettings["usuario"], System.Configuration.ConfigurationManager.AppSettings["senha"]);

            if (incluirNomeDB)
            {
                connectionStringFinal += String.Format("database={0};", nomeDB);
            }
            return connectionStringFinal;
        }

        /// <summary>
        /// The first call opens the session through OpenSession; if that returns null, _session
        /// stays null and the next call tries again.
        /// </summary>
        public static ISession GetSession()
        {
            if (_session == null)
            {

                _session = OpenSession();
            }
            return _session;
        }

        /// <summary>
        /// Opens a new session on each call and returns its connection cast with as, which gives
        /// null when the connection is not a MySqlConnection.
        /// </summary>
        public static MySqlConnection MysqlConnection()
        {
            return (OpenSession().Connection) as MySqlConnection;
        }

        /// <summary>
        /// The command sits on a fresh connection from MysqlConnection, so unlike
        /// CreateCommandTransacao it is not tied to the shared session or its transaction.
        /// </summary>
        public static MySqlCommand CreateCommand()
        {
            return MysqlConnection().CreateCommand();
        }

        public static IStatelessSession GetSessionLog()
        {

            if (_sessionLog == null)
            {

                // The log database is named after the main one, e.g. "bradavik" gives
                // "bradavikLOG".
                string schemaLOG = BancoDados + "LOG";
                IPersistenceConfigurer persistenceConfigurer = MySQLConfiguration.Standard
                    .ConnectionString(MontarConnectionString(Servidor, schemaLOG, true));

                FluentConfiguration cfg = Fluently.Configure()
                        .Database(persistenceConfigurer)
                        .Mappings(m => m.FluentMappings.Add<LogMap>());

                // Building the configuration runs SchemaUpdate against the log database, altering
                // it to match LogMap; false means the SQL is not echoed, true means it is
                // executed.
                Configuration nhConfig = cfg.ExposeConfiguration(cfg2 => new SchemaUpdate(cfg2).Execute(false, true)).BuildConfiguration();
                try
                {
                    // When the log database does not exist yet the build throws a
                    // FluentConfigurationException; the catch recognises this by the "Unknown
                    // database" text in the innermost exception message and creates the schema
                    // with UtilSQL.CriaSchema.
                    _sessionLog = cfg.BuildSessionFactory().OpenStatelessSession();
                }
                catch (Exception ex)
                {
                    if (ex is FluentConfigurationException)
                    {
                        if (ex.InnerException != null)
                        {
                            if (ex.InnerException.GetBaseException().Message.IndexOf("Unknown database")>-1)
                            {
                                bool resultado = UtilSQL.CriaSchema(schemaLOG);
                                // In this branch nothing is stored in _sessionLog, so the next
                                // GetSessionLog call goes through the whole build again.
                                return OpenStateless();
                            }
                        }
                    }
                    throw ex;

                }
            }
            return _sessionLog;
        }

        public static ISession GetSessionRelatorios()
        {

            if (_sessionRelatorios == null)
            {

                // The default is written into the shared Configuracao object, so it stays in
                // effect for the rest of the run.
                if (string.IsNullOrEmpty(AppInfo.Configuracao.CaminhoRelatorios))
                {

                    AppInfo.Configuracao.CaminhoRelatorios = string.Format(@"Server=localhost;Database=gestor;User ID={0};Password={1};pooling=false", System.Configuration.ConfigurationManager.AppSettings["usuario"], System.Configuration.ConfigurationManager.AppSettings["senha"]);
                }
                // CaminhoRelatorios is treated as a folder, and the database file is that folder
                // combined with "Relatorios".
                string schemaNome = Globals.CombinePath(AppInfo.Configuracao.CaminhoRelatorios, "Relatorios");
                IPersistenceConfigurer persistenceConfigurer = MsSqlConfiguration.MsSql2012
                    .ConnectionString(string.Format("Data Source={0}", schemaNome));


                FluentConfiguration cfg = Fluently.Configure()
                        .Database(persistenceConfigurer)
                        .Mappings(m => m.FluentMappings.Add<RelatorioMap>().Add<RelatorioGrupoMap>());

                // The folder is created first so that the file check and the schema work below act
                // on an existing path.
                if (!Directory.Exists(AppInfo.Configuracao.CaminhoRelatorios))
                {
                    System.IO.DirectoryInfo di = Directory.CreateDirectory(AppInfo.Configuracao.CaminhoRelatorios);
                }

                // An existing file is altered in place by SchemaUpdate; otherwise SchemaExport
                // creates every mapped table (export true, justDrop false).
                if (File.Exists(schemaNome))
                {
                    Configuration nhConfig = cfg.ExposeConfiguration(cfg2 => new SchemaUpdate(cfg2).Execute(false, true)).BuildConfiguration();

                }

                else
                {
                    Configuration nhConfig = cfg.ExposeConfiguration(cfg2 => new SchemaExport(cfg2).Execute(false, true, false)).BuildConfiguration();

                }

                // Only the session is cached; the report factory is not kept after this line.
                _sessionRelatorios = cfg.BuildSessionFactory().OpenSession();
            }
            return _sessionRelatorios;
        }
        /// <summary>
        /// Builds a fresh configuration on every call, without caching, and refreshes the public
        /// ConnectionString first. MySQL and SQL Server choose their dialects; any other TipoBanco
        /// leaves configuracao null.
        /// </summary>
        public static FluentConfiguration GetConfig()
        {

            IPersistenceConfigurer configuracao = default(IPersistenceConfigurer);

            configuracao = null;

            ConnectionString = RetornarConnectionString(true);

            if (TipoBanco == TipoBancoEnum.MySQL)
            {

                configuracao = MySQLConfiguration.Standard
                     .ConnectionString(ConnectionString);
            }

            else if (TipoBanco == TipoBancoEnum.SQLServer)
            {

                configuracao = MsSqlConfiguration.MsSql2012
                     .ConnectionString(ConnectionString);

            }

            FluentConfiguration cfg = Fluently.Configure()
                     .Database(configuracao);
            // query.substitutions lets HQL use true, false, yes and no, which become 1, 0, 'Y' and
            // 'N' in the generated SQL.
            Configuration nhConfig = cfg.BuildConfiguration().SetProperty("query.substitutions", "true 1, false 0, yes 'Y', no 'N'");
            // Mappings are every fluent map in the assembly holding CorrentistaMap, loaded through
            // the ModeloPersistencia persistence model.
            cfg.Mappings(m => m.UsePersistenceModel(new ModeloPersistencia()).FluentMappings.AddFromAssemblyOf<Gestor.Mapeamento.CorrentistaMap>());

            return cfg;
        }

        /// <summary>
        /// Returns the cached factory, or builds it from GetConfig on first use. A failed build
        /// leaves _sessionFactory null, so the next call tries again.
        /// </summary>
        public static ISessionFactory GetFactory()
        {

            try
            {

                if (_sessionFactory != null)
                {

                    return _sessionFactory;

                }

                _sessionFactory = SessionFactory.GetConfig().BuildSessionFactory();

            }
            catch (Exception ex)
            {

                throw ex;

            }
            return _sessionFactory;

        }

        /// <summary>
        /// Each call opens a new stateless session on the main factory, and the caller is
        /// responsible for closing it.
        /// </summary>
        public static IStatelessSession OpenStateless()
        {
            return SessionFactory.GetFactory().OpenStatelessSession();
        }

        /// <summary>
        /// Opens a new session on every call. When the factory build fails because the main
        /// database is missing, UtilSQL.CriarDatabase is called and the build is tried once more;
        /// an exception from that retry escapes unchanged, and any other error is rethrown.
        /// </summary>
        public static ISession OpenSession()
        {

            ISessionFactory factory = default(ISessionFactory);
            ISession result = default(ISession);
            Exception fluentEx = default(Exception);

            try
            {


                factory = SessionFactory.GetFactory();
                if (factory == null)
                {

                    Msg.Mostrar("Verifique a conexão com o banco de dados!", "Erro de Conexão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = null;
                    return result;

                }

                ISession session = factory.OpenSession();
                // Normal mode both reads from and writes to the second-level cache.
                session.CacheMode = CacheMode.Normal;

                result = session;

            }

            catch (Exception ex)
            {
                fluentEx = ex;
                if (ex is FluentConfigurationException)
                {
                    if (ex.InnerException != null)
                    {
                        if (ex.InnerException.GetBaseException().Message.IndexOf("Unknown database") > -1)
                        {
                            UtilSQL.CriarDatabase();
                            result = SessionFactory.GetFactory().OpenSession();
                            return result;
                        }
                    }
                }
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Runs SchemaExport over the main mappings: script echoes the DDL, export executes it, and
        /// justDrop only drops the tables.
        /// </summary>
        public static void Export(bool script, bool export, bool justDrop)
        {

            SchemaExport schema = new SchemaExport(GetConfig().BuildConfiguration());
            schema.Execute(script, export, justDrop);
        }

        public static void UpdateRelatoriosDBUp()
        {
        }

        /// <summary>
        /// Applies SQL scripts embedded in this assembly whose resource names start with
        /// "Gestor.Script", letting DbUp's journal skip scripts already run. A failed upgrade
        /// throws with DbUp's error text appended.
        /// </summary>
        public static void UpdateDBUp()
        {

            DatabaseUpgradeResult result = default(DatabaseUpgradeResult);
            Configuracao configuracao = default(Configuracao);

            var upgrader = DeployChanges.To.MySqlDatabase(RetornarConnectionString(true))
                .WithScriptsEmbeddedInAssembly(Assembly.GetExecutingAssembly(), s => s.StartsWith("Gestor.Script"))
                .Build();
            result = upgrader.PerformUpgrade();

            if (!result.Successful)
            {
                throw new Exception("Erro de atualização do Script" + result.Error?.ToString());
            }
            else
                    {

                // On success the single Configuracao row is loaded in a new session and its
                // version fields are set; SingleOrDefault throws if the table holds more than one
                // row.
                configuracao = SessionFactory.OpenSession().QueryOver<Configuracao>().SingleOrDefault();

                if (configuracao != null)
                {
                    configuracao.VersaoDB = AppInfo.VersaoDB;
                    configuracao.AtualizouRelatorios = false;
                }

            }
        }

        /// <summary>
        /// Compares the mappings with the live schema and applies the differences with
        /// SchemaUpdate. With logSQL each statement is also collected and written to
        /// Script\Atualizar_ followed by VersaoDB, replacing an earlier file of that name.
        /// </summary>
        public static void Update(bool logSQL = false)
        {

            SchemaUpdate selectUpdate = default(SchemaUpdate);
            Configuracao configuracao = default(Configuracao);
            System.Action<string> func = default(System.Action<string>);
            string diretorioScripts = default(string);
            string fileName = default(string);
            FileStream fileStream = default(FileStream);
            StreamWriter streamWriter = default(StreamWriter);
            IEnumerator<Exception> exceptions = default(IEnumerator<Exception>);
            Exception ex = default(Exception);
            
            string strSQL;
            Configuration cfg = SessionFactory.GetConfig().BuildConfiguration();
            strSQL = "";
            selectUpdate = new SchemaUpdate(cfg);
            if (logSQL)
            {
                func = delegate (string sql)
                {
                    // Each statement is appended as the SQL, a semicolon, a space and a line
                    // break; two statements A and B give "A; " newline "B; " newline.
                    strSQL += string.Format("{1}; {0}", System.Environment.NewLine, sql);
                };
                // This overload hands each statement to func and, with true, also executes it.
                selectUpdate.Execute(func, true);
            }

            else
            {
                selectUpdate.Execute(false, true);
           
            }

            if (logSQL)
            {

                streamWriter = null;
                diretorioScripts = Globals.CombinePath(AppInfo.AppPath, "Script");
                if (!Directory.Exists(diretorioScripts))
                {
                    DirectoryInfo dw = Directory.CreateDirectory(diretorioScripts);
                }

                fileName = string.Format("Atualizar_{0}", AppInfo.VersaoDB);
                try
                {

                    // FileMode.Create truncates an existing file of the same name.
                    fileStream = new FileStream(Globals.CombinePath(diretorioScripts, fileName), FileMode.Create, FileAccess.Write);
                    streamWriter = new StreamWriter(fileStream);
                    streamWriter.WriteLine(strSQL);

                }
                finally
                {

                    // The writer is closed before the stream so that its buffered text is flushed
                    // first.
                    if (streamWriter != null)
                    {
                        streamWriter.Close();
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }

                }

            }

            // Each error SchemaUpdate collected is shown in its own message box, one after
            // another, and the method then carries on.
            exceptions = selectUpdate.Exceptions.GetEnumerator();
            try
            {
                while (exceptions.MoveNext())
                {
                    ex = exceptions.Current;
                    DialogResult resultado = Msg.Mostrar(string.Format("Script não relacionado pode corromper sua base de dados\n Deseja realmente executar script não relacionado: \n{0}", ex.ToString()));
                }
            }
            finally
            {
                if (exceptions != null)
                {
                    exceptions.Dispose();
                }
            }

            // Same Configuracao update as at the end of UpdateDBUp.
            configuracao = SessionFactory.OpenSession().QueryOver<Configuracao>().SingleOrDefault();

            if (configuracao != null)
            {
                configuracao.VersaoDB = AppInfo.VersaoDB;
                configuracao.AtualizouRelatorios = false;
            }
        }

        /// <summary>
        /// Queries by entity name with Criteria on a new session. The filtro text is added to the
        /// WHERE clause as raw SQL, and a null or empty filter returns every row of that entity.
        /// </summary>
        public static IList CarregarRegistros(string nomeTabela, string filtro)
        {

            ICriteria criterio = default(ICriteria);

            criterio = SessionFactory.OpenSession().CreateCriteria(nomeTabela);

            if (!String.IsNullOrEmpty(filtro))
            {
                criterio.Add(Expression.Sql(filtro));
            }

            return criterio.List();
        }

        /// <summary>
        /// Opens a new session and runs the callback inside a transaction, committing afterwards.
        /// If the callback or the commit throws, the transaction is rolled back unless it was
        /// already committed, and the exception is rethrown.
        /// </summary>
        public static void ExecutarEmTransacao(Action<ISession> funcCallback)
        {
            ISession session = default(ISession);
            ITransaction trans = default(ITransaction);
            
            session = SessionFactory.OpenSession();
            trans = session.BeginTransaction();

            try
            {
                funcCallback(session);
                trans.Commit();
            }
            catch (Exception ex)
            {

                if (!trans.WasCommitted)
                    trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Descarta a fábrica (e a sessão aberta por ela): a próxima GetFactory monta outra.
        /// </summary>
        public static void ResetSessionFactory()
        {
            _session = null;
            _sessionFactory = null;
        }

        /// <summary>
        /// Prepara os componentes DevExpress antes da primeira janela: registra os temas extras e liga os temas nas janelas.
        /// </summary>
        public static void ComponentesDevExpress()
        {
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
        }

        /// <summary>
        /// Comando na conexão da sessão compartilhada, alistado na transação dela (quando há uma aberta),
        /// para que o SQL escrito à mão grave junto com o resto da operação.
        /// </summary>
        public static MySqlCommand CreateCommandTransacao()
        {
            ISession sessao = GetSession();
            MySqlCommand comando = (MySqlCommand)sessao.Connection.CreateCommand();
            ITransaction transacao = sessao.GetCurrentTransaction();
            if (transacao != null)
                transacao.Enlist(comando);
            return comando;
        }
    }
}
