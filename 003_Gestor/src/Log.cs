/*
 * Writes audit rows to the sys_log table, traces SQL text to a daily CSV in a network folder, and
 * forwards messages and exceptions to Serilog and Singletons.ExceptionLogger. The static
 * constructor fixes the trace file path and reads the trace switch once, before any member runs.
 */
using Dapper;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Gestor
{
    public static class Log
    {
        static public bool GerarLogSQL;
        private static string pastaLog;
        static private string logSQL;

        static Log()
        {
            pastaLog = Path.Combine(Uteis.PastaRedeOrigem(), @"geradores\LogsVersoes");
            // The date in the file name comes from when the class is first used, so a process that
            // runs past midnight keeps appending to the earlier day's file.
            logSQL = Path.Combine(pastaLog, $"logVersoesGestorUpgradeV2_{DateTime.Now:yyyy_MM_dd}.csv");
            // Tracing is on only when the ini value is exactly "1"; the field is public, so it can
            // be changed at runtime.
            GerarLogSQL = Sistema.ObterKeyIni(@"Geral\GerarLogSQL") == "1";
        }

        public static async void RegistrarLog(string tabela, string operacao, string registro, string historico)
        {
            var connection = BancoDados.ObterConexao();
            string sql = "INSERT INTO sys_log (tabela, operacao, registro, historico, usuario, data) VALUES (@Tabela, @Operacao, @Registro, @Historico, @Usuario, @Data)";

            // The insert is started but not awaited, so the method returns before the row is
            // written; ContinueWith closes and disposes the connection once the task ends, whether
            // it succeeded or failed.
            connection.ExecuteAsync(sql, new
            {
                Tabela = tabela,
                Operacao = operacao,
                Registro = registro,
                Historico = historico,
                Usuario = AppInfo.Funcionario == null ? null : AppInfo.Funcionario.Nome,
                Data = DateTime.Now
            }).ContinueWith(t =>
            {
                connection.Close();
                connection.Dispose();
            });
        }

        public static async void CheckAndLogSQL(string sql, [CallerMemberName] string origem = "")
        {
            if (GerarLogSQL)
            {
                // Passing origem explicitly keeps the original caller's name; without it,
                // CallerMemberName here would record "CheckAndLogSQL".
                LogSQL(sql, origem);
            }
        }

        public static async void LogSQL(string sql, [CallerMemberName] string origem = "")
        {
            try
            {
			if(!Directory.Exists(pastaLog))
				Directory.CreateDirectory(pastaLog);

			// Each line becomes "caller;sql" with a semicolon separator, so a semicolon inside the
			// SQL text adds extra columns to the CSV.
			sql = $"{origem};{sql}";
            sql = sql + Environment.NewLine;
            File.AppendAllText(logSQL, sql);
            }
            catch (IOException)
            {
                // The SQL trace is best effort: a busy or unreachable log file is skipped.
            }
        }

        // Registro da exceção capturada, sob os nomes que os chamadores usam (repassa a
        // Singletons.ExceptionLogger; quem chama relança a exceção).
        public static void GravarLog(string mensagem) { Serilog.Log.Information(mensagem); }
        public static void GravarErro(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }
        public static void GravarErros(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }
        /// <summary>
        /// Unlike its siblings, this one routes to HandleException rather than LogError or
        /// LogException.
        /// </summary>
        public static void TratarErro(Exception ex, params object[] dados) { Singletons.ExceptionLogger.HandleException(ex, dados); }
        public static void Exception(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogException(ex, dados); }
        public static void ConsigirPegarLog(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }

        // Mensagens de depuração e erro no modelo de texto do Serilog.
        public static void Debug(string mensagem, params object[] valores) { Serilog.Log.Debug(mensagem, valores); }
        public static void Error(string mensagem, params object[] valores) { Serilog.Log.Error(mensagem, valores); }
    }
}
