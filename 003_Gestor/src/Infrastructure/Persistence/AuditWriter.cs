/*
 * Records insert, update and delete audit rows in sis_auditoria. DbAuditWriter.Write takes the
 * ambient UnitOfWork context and creates the table once per process through a lock-guarded flag.
 * It then reads the current employee and module from AppInfo, serializes the before and after
 * snapshots to JSON, and inserts one row inside the caller's transaction. The lookup helpers turn
 * their own exceptions into null or placeholder values, and JSON failures become null, so these
 * never stop the insert. NullAuditWriter accepts the same calls and writes nothing.
 */
using System;
using System.Data;
using Dapper;
using Gestor.Abstractions;
using Newtonsoft.Json;

namespace Gestor.Infrastructure.Persistence
{
    public sealed class DbAuditWriter : IAuditWriter
    {
        /// <summary>
        /// Writes compact JSON that leaves out null properties. Reference cycles are cut instead of
        /// raising, so entity graphs with back-references still serialize.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            Formatting = Formatting.None,
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>
        /// Shared by all instances and set only after CREATE TABLE succeeds, so a failed bootstrap
        /// is retried on the next Write.
        /// </summary>
        private static bool _tabelaVerificada = false;
        /// <summary>
        /// Guards the bootstrap so that concurrent first writes run CREATE TABLE only once.
        /// </summary>
        private static readonly object _bootstrapLock = new object();

        /// <summary>
        /// UnitOfWork.Current must be non-null, because its Connection is read before anything
        /// else.
        /// </summary>
        public void Write(AuditOp op, string tabela, long registroId, object antes, object depois)
        {
            IDbContext ctx = null;
            bool registrarDados = false;
            try
            {
                ctx = UnitOfWork.Current;
                // Only the connection string is used here, because table creation runs on its own
                // connection and so outside ctx.Transaction.
                EnsureBootstrapOnce(ctx.Connection.ConnectionString);

                // When this is false the audit row is still written, but both JSON columns are
                // stored as null.
                registrarDados = tabela.UPPER().NotIn("SIS_CONTROLE");

                IDbConnection conn = ctx.Connection;

                var sql = @"INSERT INTO sis_auditoria 
                            (
                                data_hora, 
                                funcionario_id, 
                                funcionario_nome, 
                                modulo_id, 
                                tabela, 
                                registro_id, 
                                operacao, 
                                dados_anteriores, 
                                dados_novos
                            ) 
                           VALUES 
                            (
                                @DataHora, 
                                @FuncionarioId, 
                                @FuncionarioNome, 
                                @ModuloId, 
                                @Tabela, 
                                @RegistroId, 
                                @Operacao, 
                                @DadosAnteriores, 
                                @DadosNovos
                            )";

                // Example: an Update of row 42 writes Operacao "U", RegistroId 42 and two JSON
                // strings. A null snapshot, or one that fails to serialize, leaves its column
                // null. DataHora is this machine's local time, so the column's CURRENT_TIMESTAMP
                // default is never used.
                var parametros = new
                {
                    DataHora = DateTime.Now,
                    FuncionarioId = ObterFuncionarioId(),
                    FuncionarioNome = ObterFuncionarioNome(),
                    ModuloId = ObterModuloId(),
                    Tabela = tabela,
                    RegistroId = registroId,
                    Operacao = OperacaoParaString(op),
                    DadosAnteriores = registrarDados && antes != null ? ObjectoParaJson(antes) : null,
                    DadosNovos = registrarDados && depois != null ? ObjectoParaJson(depois) : null
                };

                // Passing ctx.Transaction makes the audit row commit or roll back together with
                // the caller's changes on the same connection.
                IDbTransaction transaction = ctx.Transaction;
                int? timeout = null;
                CommandType? commandType = null;
                conn.Execute(sql, parametros, transaction, timeout, commandType);
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Maps the operation to the one-character codes that the operacao CHAR(1) column
        /// documents. Any other enum value is stored as "?".
        /// </summary>
        private static string OperacaoParaString(AuditOp op)
        {
            try
            {
                switch (op)
                {
                    case AuditOp.Insert: return "I";
                    case AuditOp.Update: return "U";
                    case AuditOp.Delete: return "D";
                    default: return "?";
                }
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Serialization errors are swallowed and return null, so a snapshot that cannot be
        /// serialized loses its data but not its audit row.
        /// </summary>
        private static string ObjectoParaJson(object obj)
        {
            string json = null;
            try
            {
                try { json = JsonConvert.SerializeObject(obj, JsonSettings); }
                catch { json = null; }

                return json;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Uses double-checked locking. The unlocked test skips the lock once the flag is set, and
        /// the second test inside the lock stops a thread that was waiting from repeating the
        /// CREATE. IF NOT EXISTS makes a repeated run harmless.
        /// </summary>
        private static void EnsureBootstrapOnce(string connectionString)
        {
            try
            {
                if (_tabelaVerificada) return;

                lock (_bootstrapLock)
                {
                    if (_tabelaVerificada) return;
                    using (var conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString))
                    {
                        conn.Open();
                        {
                            conn.Execute(@"CREATE TABLE IF NOT EXISTS sis_auditoria (
                            id BIGINT(20) NOT NULL AUTO_INCREMENT,
                            seq_sincronizacao BIGINT(20) NOT NULL DEFAULT 0, 
                            data_hora DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP(),
                            funcionario_id INT(11) NULL DEFAULT NULL,
                            funcionario_nome VARCHAR(255) NULL DEFAULT NULL,
                            modulo_id INT(11) NULL DEFAULT NULL,
                            tabela VARCHAR(255) NOT NULL,
                            registro_id BIGINT(20) NOT NULL,
                            operacao CHAR(1) NOT NULL COMMENT 'I = Insert, U = Update, D = Delete',
                            dados_anteriores LONGTEXT NULL DEFAULT NULL,
                            dados_novos LONGTEXT NULL DEFAULT NULL,
                            PRIMARY KEY (id)
                        ) ENGINE=InnoDB AUTO_INCREMENT=1 DEFAULT CHARSET=utf8mb4;");
                        }
                    }
                    _tabelaVerificada = true;
                }
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Returns null when no employee is set or when reading AppInfo.Funcionario throws; the
        /// funcionario_id column accepts null.
        /// </summary>
        private static int? ObterFuncionarioId()
        {
            int? ret = null;
            Gestor.Modelos.Correntista funcionario = null;
            try
            {
                try { ret = (funcionario = AppInfo.Funcionario)?.Id; } catch { ret = null; }
                return ret;
            }
            catch (Exception ex) { throw; }
        }

        private static String ObterFuncionarioNome()
        {
            Gestor.Modelos.Correntista funcionario = null;
            String ret = null;
            try
            {
                try
                {
                    funcionario = AppInfo.Funcionario;

                    // With no employee, a fixed placeholder text goes into funcionario_nome
                    // instead of null.
                    if (funcionario == null) return "Sem usuário na aplicação";
                    // First non-null of login (Usuario), name and trade name (NomeFantasia); an empty string counts as
                    // present and is kept.
                    ret = funcionario.Usuario ?? funcionario.Nome ?? funcionario.NomeFantasia ?? "Sem usuário na aplicação";
                }
                catch { ret = "Sem usuário na aplicação"; }

                return ret;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Returns AppInfo.ModuloId, or null if reading it throws.
        /// </summary>
        private static String ObterModuloId()
        {
            string ret = null;
            try
            {
                try { ret = AppInfo.ModuloId; } catch { ret = null; }
                return ret;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Clearing the flag makes the next Write run CREATE TABLE IF NOT EXISTS again, on that
        /// call's connection string.
        /// </summary>
        public static void ResetBootstrapFlag()
        {
            try { _tabelaVerificada = false; }
            catch (Exception ex) { throw; }
        }
    }

    /// <summary>
    /// Write does nothing, so installing this writer with AuditWriter.SetCurrent turns auditing off
    /// for everything that goes through AuditWriter.Current.
    /// </summary>
    public sealed class NullAuditWriter : IAuditWriter
    {
        public void Write(AuditOp op, string tabela, long registroId, object antes, object depois)
        {
            try
            {
            }
            catch (Exception ex) { throw; }
        }
    }
}
