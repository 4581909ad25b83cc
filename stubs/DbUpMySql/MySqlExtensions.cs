// Stand-in for the dbup-mysql package (not served here): the MySQL extension of dbup-core. It
// plugs a MySQL connection manager, script executor and journal table into dbup-core's
// UpgradeEngineBuilder; dbup-core does the rest. Runs on MySQL and MariaDB through MySql.Data.
using DbUp.Builder;
using DbUp.Engine.Transactions;
using DbUp.MySql;
using MySql.Data.MySqlClient;

namespace DbUp
{
    public static class MySqlExtensions
    {
        /// <summary>Upgrades the database named in the connection string; the journal table
        /// "schemaversions" is kept in it.</summary>
        public static UpgradeEngineBuilder MySqlDatabase(this SupportedDatabases supported, string connectionString)
        {
            var banco = new MySqlConnectionStringBuilder(connectionString).Database;
            return MySqlDatabase(supported, connectionString, string.IsNullOrEmpty(banco) ? null : banco);
        }

        public static UpgradeEngineBuilder MySqlDatabase(this SupportedDatabases supported, string connectionString, string schema)
        {
            return MySqlDatabase(new MySqlConnectionManager(connectionString), schema);
        }

        public static UpgradeEngineBuilder MySqlDatabase(this SupportedDatabases supported, IConnectionManager connectionManager, string schema = null)
        {
            return MySqlDatabase(connectionManager, schema);
        }

        private static UpgradeEngineBuilder MySqlDatabase(IConnectionManager connectionManager, string schema)
        {
            var builder = new UpgradeEngineBuilder();
            builder.Configure(c => c.ConnectionManager = connectionManager);
            builder.Configure(c => c.ScriptExecutor = new MySqlScriptExecutor(() => c.ConnectionManager, () => c.Log, schema, () => c.VariablesEnabled, c.ScriptPreprocessors, () => c.Journal));
            builder.Configure(c => c.Journal = new MySqlTableJournal(() => c.ConnectionManager, () => c.Log, schema, "schemaversions"));
            return builder;
        }

        /// <summary>The log choice of earlier dbup-core versions (gone from 6.x): the trace log.</summary>
        public static UpgradeEngineBuilder LogToAutodetectedLog(this UpgradeEngineBuilder builder)
        {
            return builder.LogToTrace();
        }
    }
}
