// Stand-in for MySqlBackup.NET (its build for MySql.Data is not served here): dumps the database
// of the command's connection to a SQL file (DROP/CREATE of each table and view, then INSERTs of
// its rows, one statement a line) and restores such a file statement by statement, raising the
// progress events the backup screens use. Runs on MySQL and MariaDB through MySql.Data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public enum GetTotalRowsMethod { Skip, InformationSchema, SelectCount }

    public class ExportInformations
    {
        public bool GetTotalRowsBeforeExport { get; set; }
        public GetTotalRowsMethod GetTotalRowsMode { get; set; } = GetTotalRowsMethod.InformationSchema;
        public int IntervalForProgressReport { get; set; } = 100;
    }

    public class ImportInformations
    {
        public int IntervalForProgressReport { get; set; } = 100;
    }

    public class ExportProgressArgs : EventArgs
    {
        public string CurrentTableName { get; internal set; }
        public long TotalRowsInCurrentTable { get; internal set; }
        public long TotalRowsInAllTables { get; internal set; }
        public long CurrentRowIndexInCurrentTable { get; internal set; }
        public long CurrentRowIndexInAllTables { get; internal set; }
        public int TotalTables { get; internal set; }
        public int CurrentTableIndex { get; internal set; }
    }

    public class ImportProgressArgs : EventArgs
    {
        public long CurrentBytes { get; internal set; }
        public long TotalBytes { get; internal set; }
        public int PercentageCompleted => TotalBytes == 0 ? 0 : (int)(CurrentBytes * 100 / TotalBytes);
    }

    public delegate void ExportProgressChange(object sender, ExportProgressArgs e);
    public delegate void ImportProgressChange(object sender, ImportProgressArgs e);

    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand cmd;
        private bool parar;

        public MySqlBackup(MySqlCommand cmd) { this.cmd = cmd; }

        public ExportInformations ExportInfo { get; } = new ExportInformations();
        public ImportInformations ImportInfo { get; } = new ImportInformations();

        public event ExportProgressChange ExportProgressChanged;
        public event ImportProgressChange ImportProgressChanged;

        public void StopAllProcess() { parar = true; }

        public void ExportToFile(string arquivo)
        {
            using (var escritor = new StreamWriter(arquivo, false, new UTF8Encoding(false))) Exportar(escritor);
        }

        public string ExportToString()
        {
            using (var escritor = new StringWriter()) { Exportar(escritor); return escritor.ToString(); }
        }

        public void ImportFromFile(string arquivo) { ImportFromString(File.ReadAllText(arquivo, Encoding.UTF8)); }

        public void ImportFromString(string sql)
        {
            var args = new ImportProgressArgs { TotalBytes = Encoding.UTF8.GetByteCount(sql) };
            var comando = new StringBuilder();
            foreach (var linha in sql.Split('\n'))
            {
                if (parar) return;
                args.CurrentBytes += Encoding.UTF8.GetByteCount(linha) + 1;
                if (comando.Length == 0 && (linha.Trim().Length == 0 || linha.StartsWith("--"))) continue;
                comando.Append(linha).Append('\n');
                if (!linha.TrimEnd().EndsWith(";")) continue;

                cmd.CommandText = comando.ToString();
                cmd.ExecuteNonQuery();
                comando.Clear();
                ImportProgressChanged?.Invoke(this, args);
            }
        }

        private void Exportar(TextWriter saida)
        {
            var tabelas = new List<KeyValuePair<string, bool>>();
            cmd.CommandText = "SHOW FULL TABLES";
            using (var leitor = cmd.ExecuteReader())
                while (leitor.Read()) tabelas.Add(new KeyValuePair<string, bool>(leitor.GetString(0), leitor.GetString(1) == "VIEW"));
            // As views vão depois das tabelas que elas leem.
            tabelas.Sort((a, b) => a.Value != b.Value ? a.Value.CompareTo(b.Value) : string.CompareOrdinal(a.Key, b.Key));

            var args = new ExportProgressArgs { TotalTables = tabelas.Count };
            if (ExportInfo.GetTotalRowsBeforeExport || ExportInfo.GetTotalRowsMode != GetTotalRowsMethod.Skip)
                foreach (var t in tabelas)
                    if (!t.Value) args.TotalRowsInAllTables += Contar(t.Key);

            saida.WriteLine("-- MySqlBackup (stand-in) " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            saida.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
            foreach (var t in tabelas)
            {
                if (parar) return;
                args.CurrentTableIndex++;
                args.CurrentTableName = t.Key;
                args.CurrentRowIndexInCurrentTable = 0;
                cmd.CommandText = "SHOW CREATE " + (t.Value ? "VIEW " : "TABLE ") + Nome(t.Key);
                string criar;
                using (var leitor = cmd.ExecuteReader()) { leitor.Read(); criar = leitor.GetString(1); }
                saida.WriteLine("DROP " + (t.Value ? "VIEW" : "TABLE") + " IF EXISTS " + Nome(t.Key) + ";");
                saida.WriteLine(criar.Replace("\r", "").Replace("\n", " ") + ";");
                if (t.Value) continue;

                args.TotalRowsInCurrentTable = Contar(t.Key);
                cmd.CommandText = "SELECT * FROM " + Nome(t.Key);
                using (var leitor = cmd.ExecuteReader())
                    while (leitor.Read())
                    {
                        if (parar) return;
                        var valores = new string[leitor.FieldCount];
                        for (int i = 0; i < valores.Length; i++) valores[i] = Valor(leitor.GetValue(i));
                        saida.WriteLine("INSERT INTO " + Nome(t.Key) + " VALUES (" + string.Join(",", valores) + ");");
                        args.CurrentRowIndexInCurrentTable++;
                        args.CurrentRowIndexInAllTables++;
                        ExportProgressChanged?.Invoke(this, args);
                    }
            }
            saida.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
        }

        private long Contar(string tabela)
        {
            cmd.CommandText = "SELECT COUNT(*) FROM " + Nome(tabela);
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        private static string Nome(string nome) { return "`" + nome.Replace("`", "``") + "`"; }

        private static string Valor(object valor)
        {
            switch (valor)
            {
                case null:
                case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case TimeSpan ts: return "'" + ts.ToString() + "'";
                case IFormattable f when !(valor is string): return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return "'" + valor.ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\0", "\\0") + "'";
            }
        }

        public void Dispose() { }
    }
}
