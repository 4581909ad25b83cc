using MySql.Data.MySqlClient;
using System;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// One open MySQL connection to the till database; the back-office tables are reached through
    /// it as cybevia_gestor.*. A transaction begun on Connection covers the commands made here.
    /// </summary>
    public class Conexao : IDisposable
    {
        public MySqlConnection Connection { get; private set; }

        public Conexao(string connectionString)
        {
            Connection = new MySqlConnection(connectionString);
            Connection.Open();
        }

        public MySqlCommand CreateCommand()
        {
            return Connection.CreateCommand();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
