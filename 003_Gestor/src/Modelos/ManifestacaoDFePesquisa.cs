/*
 * Keeps a history of searches in the ManifestacaoDFePesquisa table, one row per search with its
 * date, last NSU and record count. SalvarUltimaPesquisa appends a new row on every call, and
 * CarregarUltimaPesquisa reads back the row with the latest DataPesquisa, giving callers its
 * UltimoNSU. Both create a command on the connection returned by Conexao.ObterAberta, which must
 * be a MySqlConnection.
 */
using System;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
    public class ManifestacaoDFePesquisa: Modelo
    {
        private DateTime _dataPesquisa;
        private string   _ultimoNSU;
        private int      _quantidadeRegistros;

        public ManifestacaoDFePesquisa()
        {
        }

        public virtual DateTime DataPesquisa
        {
            get => _dataPesquisa;
            set => _dataPesquisa = value;
        }

        public virtual string UltimoNSU
        {
            get => _ultimoNSU;
            set => _ultimoNSU = value;
        }

        public virtual int QuantidadeRegistros
        {
            get => _quantidadeRegistros;
            set => _quantidadeRegistros = value;
        }

        /// <summary>
        /// Maps the current reader row by column name. A null UltimoNSU becomes an empty string
        /// through Convert.ToString, while a null date or count column makes the conversion throw.
        /// </summary>
        private static ManifestacaoDFePesquisa Preencher(MySqlDataReader reader)
        {
            var pesquisa = new ManifestacaoDFePesquisa();
            pesquisa.DataPesquisa = Convert.ToDateTime(reader["DataPesquisa"]);
            pesquisa.UltimoNSU = Convert.ToString(reader["UltimoNSU"]);
            pesquisa.QuantidadeRegistros = Convert.ToInt32(reader["QuantidadeRegistros"]);
            return pesquisa;
        }

        public static ManifestacaoDFePesquisa CarregarUltimaPesquisa()
        {
            var command = (Conexao.ObterAberta().Connection as MySqlConnection).CreateCommand();

            try
            {
                // Descending order with limit 1 picks the newest search. Rows that share the same
                // DataPesquisa come back in no defined order.
                command.CommandText = "select * from ManifestacaoDFePesquisa order by DataPesquisa desc limit 1";
                var reader = command.ExecuteReader();

                try
                {
                    if (reader.Read())
                    {
                        return Preencher(reader);
                    }

                    // An empty table yields null, so callers must handle the case where no search
                    // has been saved yet.
                    return null;
                }
                finally
                {
                    // The reader is disposed in its own finally before the outer finally disposes
                    // the command. Both are released even when Preencher throws.
                    reader.Dispose();
                }
            }
            finally
            {
                command.Dispose();
            }
        }

        public static void SalvarUltimaPesquisa(DateTime dataPesquisa, string ultimoNSU, int qtdRegistros)
        {
            var command = (Conexao.ObterAberta().Connection as MySqlConnection).CreateCommand();

            try
            {
                command.CommandText = @"insert into ManifestacaoDFePesquisa (DataPesquisa, UltimoNSU, QuantidadeRegistros) 
                                   values (?DataPesquisa, ?UltimoNSU, ?QuantidadeRegistros)";

                command.Parameters.AddWithValue("?DataPesquisa", dataPesquisa);
                command.Parameters.AddWithValue("?UltimoNSU", ultimoNSU);
                var pqtd = command.Parameters.AddWithValue("?QuantidadeRegistros", qtdRegistros);

                // Zero affected rows is treated as a failure and raised as an exception. Database
                // errors would already have thrown from ExecuteNonQuery itself.
                if (command.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao salvar dados da pesquisa! \n\n" +
                                        "Entre em contato com o suporte e informe o erro descrito acima!");
                }
            }
            finally
            {
                command.Dispose();
            }
        }
    }
}
