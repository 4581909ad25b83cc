// Stand-in for the dbup-mysql package (not served here): connection manager, command splitter,
// script executor and journal table for MySQL/MariaDB on top of dbup-core.
using System;
using System.Collections.Generic;
using System.Text;
using DbUp.Engine;
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using DbUp.Support;
using MySql.Data.MySqlClient;

namespace DbUp.MySql
{
    public class MySqlObjectParser : SqlObjectParser
    {
        public MySqlObjectParser() : base("`", "`") { }
    }

    public class MySqlConnectionManager : DatabaseConnectionManager
    {
        public MySqlConnectionManager(string connectionString)
            : base(log => new MySqlConnection(connectionString))
        {
        }

        /// <summary>Splits a script on its statement delimiter, ";" unless a DELIMITER line sets
        /// another. Delimiters inside quotes or comments do not split; DELIMITER lines are not
        /// sent to the server.</summary>
        public override IEnumerable<string> SplitScriptIntoCommands(string scriptContents)
        {
            var comandos = new List<string>();
            var delimitador = ";";
            var atual = new StringBuilder();
            var texto = scriptContents ?? string.Empty;
            var i = 0;
            var inicioLinha = true;

            while (i < texto.Length)
            {
                if (inicioLinha)
                {
                    var fim = texto.IndexOf('\n', i);
                    var linha = (fim < 0 ? texto.Substring(i) : texto.Substring(i, fim - i)).Trim();
                    if (linha.StartsWith("DELIMITER ", StringComparison.OrdinalIgnoreCase) && atual.ToString().Trim().Length == 0)
                    {
                        delimitador = linha.Substring(10).Trim();
                        i = fim < 0 ? texto.Length : fim + 1;
                        continue;
                    }
                    inicioLinha = false;
                }

                var c = texto[i];
                if (c == '\'' || c == '"' || c == '`')
                {
                    var j = i + 1;
                    while (j < texto.Length && texto[j] != c)
                        j += texto[j] == '\\' && c != '`' ? 2 : 1;
                    j = Math.Min(j + 1, texto.Length);
                    atual.Append(texto, i, j - i);
                    i = j;
                    continue;
                }
                if ((c == '-' && i + 2 < texto.Length && texto[i + 1] == '-' && char.IsWhiteSpace(texto[i + 2])) || c == '#')
                {
                    var fim = texto.IndexOf('\n', i);
                    i = fim < 0 ? texto.Length : fim;
                    continue;
                }
                if (c == '/' && i + 1 < texto.Length && texto[i + 1] == '*')
                {
                    var fim = texto.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    var j = fim < 0 ? texto.Length : fim + 2;
                    atual.Append(texto, i, j - i);
                    i = j;
                    continue;
                }
                if (string.CompareOrdinal(texto, i, delimitador, 0, delimitador.Length) == 0)
                {
                    Adicionar(comandos, atual);
                    i += delimitador.Length;
                    continue;
                }

                atual.Append(c);
                if (c == '\n')
                    inicioLinha = true;
                i++;
            }

            Adicionar(comandos, atual);
            return comandos;
        }

        private static void Adicionar(List<string> comandos, StringBuilder atual)
        {
            var comando = atual.ToString().Trim();
            if (comando.Length > 0)
                comandos.Add(comando);
            atual.Clear();
        }
    }

    public class MySqlScriptExecutor : ScriptExecutor
    {
        public MySqlScriptExecutor(Func<IConnectionManager> connectionManagerFactory, Func<IUpgradeLog> log, string schema,
            Func<bool> variablesEnabled, IEnumerable<IScriptPreprocessor> scriptPreprocessors, Func<IJournal> journalFactory)
            : base(connectionManagerFactory, new MySqlObjectParser(), log, schema, variablesEnabled, scriptPreprocessors, journalFactory)
        {
        }

        protected override string GetVerifySchemaSql(string schema)
        {
            return $"CREATE SCHEMA IF NOT EXISTS {QuoteSqlObjectName(schema)}";
        }

        protected override void ExecuteCommandsWithinExceptionHandler(int index, SqlScript script, Action executeCommand)
        {
            try
            {
                executeCommand();
            }
            catch (MySqlException ex)
            {
                Log().LogInformation("MySql exception has occurred in script: '{0}'", script.Name);
                Log().LogError("Script block number: {0}; MySQL error code: {1}; Number {2}; Message: {3}", index, ex.Code, ex.Number, ex.Message);
                Log().LogError(ex.ToString());
                throw;
            }
        }
    }

    public class MySqlTableJournal : TableJournal
    {
        public MySqlTableJournal(Func<IConnectionManager> connectionManager, Func<IUpgradeLog> logger, string schema, string table)
            : base(connectionManager, logger, new MySqlObjectParser(), schema, table)
        {
        }

        protected override string GetInsertJournalEntrySql(string scriptName, string applied)
        {
            return $"insert into {FqSchemaTableName} (ScriptName, Applied) values ({scriptName}, {applied})";
        }

        protected override string GetJournalEntriesSql()
        {
            return $"select ScriptName from {FqSchemaTableName} order by ScriptName";
        }

        protected override string CreateSchemaTableSql(string quotedPrimaryKeyName)
        {
            return $@"CREATE TABLE {FqSchemaTableName}
(
    `schemaversionid` INT NOT NULL AUTO_INCREMENT,
    `scriptname` VARCHAR(255) NOT NULL,
    `applied` TIMESTAMP NOT NULL,
    PRIMARY KEY (`schemaversionid`)
)";
        }

        /// <summary>Looks in the journal's own database, the current one when no schema is
        /// given.</summary>
        protected override string DoesTableExistSql()
        {
            var banco = string.IsNullOrEmpty(SchemaTableSchema) ? "database()" : $"'{SchemaTableSchema.Replace("'", "''")}'";
            return $"select 1 from information_schema.tables where table_schema = {banco} and table_name = '{UnquotedSchemaTableName.Replace("'", "''")}'";
        }
    }
}
