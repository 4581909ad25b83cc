// Stand-in for FastReport (report engine), the real one can't be had here: the report's
// dictionary (connections, registered data sources, and the table data sources of a MySQL
// connection, whose SelectCommand runs on Prepare with its command parameters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FastReport.Data
{
    public class DataConnectionBase
    {
        public string Name { get; set; } = "";
        public string ConnectionString { get; set; } = "";
    }

    public class MySqlDataConnection : DataConnectionBase
    {
        /// <summary>Runs the table's SelectCommand with its parameters and keeps the rows.</summary>
        internal void Preencher(TableDataSource tabela, Func<string, object> calcular)
        {
            using (var conexao = new MySql.Data.MySqlClient.MySqlConnection(ConnectionString))
            using (var comando = new MySql.Data.MySqlClient.MySqlCommand(tabela.SelectCommand, conexao))
            {
                foreach (var p in tabela.Parameters)
                    comando.Parameters.AddWithValue(p.Name, p.Value ?? (string.IsNullOrEmpty(p.Expression) ? null : calcular(p.Expression)));
                var dados = new DataTable(tabela.Name);
                new MySql.Data.MySqlClient.MySqlDataAdapter(comando).Fill(dados);
                tabela.Linhas = dados.Rows;
            }
        }
    }

    public class CommandParameter
    {
        public string Name { get; set; } = "";
        public string Expression { get; set; } = "";
        public object Value { get; set; }
    }

    /// <summary>A table of a connection: its rows come from SelectCommand when the report is prepared.</summary>
    public class TableDataSource : DataSourceBase
    {
        public string SelectCommand { get; set; } = "";
        public List<CommandParameter> Parameters { get; } = new List<CommandParameter>();
        internal DataConnectionBase Connection { get; set; }
    }

    public class ConnectionCollection : List<DataConnectionBase> { }

    public class DataSourceBase
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        internal IEnumerable Linhas { get; set; }

        /// <summary>A field of one row: a DataRow column, a dictionary entry or a property.</summary>
        internal static object Valor(object linha, string campo)
        {
            if (linha is DataRow dr) return dr.Table.Columns.Contains(campo) ? dr[campo] : null;
            if (linha is IDictionary d) return d.Contains(campo) ? d[campo] : null;
            var p = linha.GetType().GetProperty(campo);
            if (p != null) return p.GetValue(linha, null);
            var f = linha.GetType().GetField(campo);
            return f?.GetValue(linha);
        }
    }
}

namespace FastReport
{
    using FastReport.Data;

    public class Dictionary
    {
        public ConnectionCollection Connections { get; } = new ConnectionCollection();
        public List<DataSourceBase> DataSources { get; } = new List<DataSourceBase>();

        internal void Registrar(string nome, IEnumerable dados)
        {
            DataSources.RemoveAll(d => string.Equals(d.Name, nome, StringComparison.OrdinalIgnoreCase));
            DataSources.Add(new DataSourceBase { Name = nome, Linhas = dados });
        }
    }
}
