using Dapper;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Gestor
{
    /// <summary>
    /// Static class: the log path, file name and trace flag are fixed once, when the class is first
    /// used.
    /// </summary>
    public static class Log
    {
        static public bool GerarLogSQL;
        private static string pastaLog;
        static private string logSQL;

        static Log()
        {
            pastaLog = Path.Combine(Uteis.PastaRedeOrigem(), @"geradores\LogsVersoes");
            // The date is taken once, so a process running past midnight keeps writing to the
            // earlier day's file.
            logSQL = Path.Combine(pastaLog, $"logVersoesGestorUpgradeV2_{DateTime.Now:yyyy_MM_dd}.csv");
            GerarLogSQL = Sistema.ObterKeyIni(@"Geral\GerarLogSQL") == "1";
        }

        public static async void RegistrarLog(string tabela, string operacao, string registro, string historico)
        {
            var connection = BancoDados.ObterConexao();
            string sql = "INSERT INTO sys_log (tabela, operacao, registro, historico, usuario, data) VALUES (@Tabela, @Operacao, @Registro, @Historico, @Usuario, @Data)";

            // The task is not awaited, so callers get no error from a failed insert; the
            // connection is closed whenever the task ends, faulted or not.
            connection.ExecuteAsync(sql, new
            {
                Tabela = tabela,
                Operacao = operacao,
                Registro = registro,
                Historico = historico,
                Usuario = Acesso.UsuarioAcesso == null ? null : Acesso.UsuarioAcesso.Nome,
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
                LogSQL(sql, origem);
            }
        }

        public static async void LogSQL(string sql, [CallerMemberName] string origem = "")
        {
			if(!Directory.Exists(pastaLog))
				Directory.CreateDirectory(pastaLog);

			// Each line is "caller;statement", with ";" as the CSV separator.
			sql = $"{origem};{sql}";
            sql = sql + Environment.NewLine;
            File.AppendAllText(logSQL, sql);
        }
    }
}
