using MySql.Data.MySqlClient;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    public class StimulsoftTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";
        private const string Banco = Servidor + ";Database=sti_test";

        /// <summary>sti_test with a table of three clients, a view (its name has a space) of the active ones and two procedures.</summary>
        private static void CriarBanco()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS sti_test",
                    "CREATE DATABASE sti_test",
                    "CREATE TABLE sti_test.clientes (id INT PRIMARY KEY, nome VARCHAR(40), ativo TINYINT)",
                    "INSERT INTO sti_test.clientes VALUES (1, 'Ana', 1), (2, 'Bruno', 0), (3, 'Carla', 1)",
                    "CREATE VIEW sti_test.`clientes ativos` AS SELECT id, nome FROM sti_test.clientes WHERE ativo = 1",
                    "CREATE PROCEDURE sti_test.cliente_por_id(IN pid INT) SELECT id, nome FROM sti_test.clientes WHERE id = pid",
                    "CREATE PROCEDURE sti_test.todos_clientes() SELECT id, nome FROM sti_test.clientes",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
        }

        [Fact]
        public void Tables_and_views_of_the_database_become_report_data_sources_that_the_adapter_fills()
        {
            CriarBanco();
            var database = new StiMySqlDatabase("Gestor", Banco);
            StiDatabaseInformation info = database.GetDatabaseInformation();
            var report = new StiReport();
            report.Dictionary.Databases.Add(database);
            // Only the table and the view: the procedure list also holds the server's own procedures of other schemas.
            database.ApplyDatabaseInformation(new StiDatabaseInformation { Tables = { info.Tables.Single(t => t.TableName == "clientes") }, Views = { info.Views.Single() } }, report);

            report.Dictionary.Connect();

            var clientes = (StiMySqlSource)report.Dictionary.DataSources.Single(s => s.Name == "clientes");
            Assert.Equal("select * from `clientes`", clientes.SqlCommand);
            Assert.Equal(new[] { "id", "nome", "ativo" }, clientes.Columns.Select(c => c.Name));
            Assert.Equal(new object[] { "Ana", "Bruno", "Carla" }, clientes.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["nome"]));
            var ativos = (StiMySqlSource)report.Dictionary.DataSources.Single(s => s.Name == "clientes_ativos");
            Assert.Equal("select * from `clientes ativos`", ativos.SqlCommand);
            Assert.Equal(new object[] { "Ana", "Carla" }, ativos.DataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["nome"]));
        }

        [Fact]
        public void Stored_procedures_become_call_commands_and_only_one_with_parameters_is_a_StoredProcedure_source()
        {
            CriarBanco();
            var database = new StiMySqlDatabase("Gestor", Banco);
            StiDatabaseInformation info = database.GetDatabaseInformation();
            var report = new StiReport();
            database.ApplyDatabaseInformation(info, report);

            var porId = (StiMySqlSource)report.Dictionary.DataSources.Single(s => s.Name == "cliente_por_id");
            Assert.Equal(StiSqlSourceType.StoredProcedure, porId.Type);
            string parametro = porId.Parameters.Single().Name;
            Assert.EndsWith("pid", parametro);
            Assert.Equal("call cliente_por_id(" + parametro + ")", porId.SqlCommand);
            Assert.Equal(new[] { "id", "nome" }, porId.Columns.Select(c => c.Name));
            var todos = (StiMySqlSource)report.Dictionary.DataSources.Single(s => s.Name == "todos_clientes");
            Assert.Equal(StiSqlSourceType.Table, todos.Type);
            Assert.Equal("call todos_clientes()", todos.SqlCommand);
        }

        // A table named with a reserved word loads, and its date and double columns keep their types.
        [Fact]
        public void Table_named_with_a_reserved_word_loads_with_date_and_double_columns_typed()
        {
            CriarBanco();
            using (var cx = new MySqlConnection(Banco))
            {
                cx.Open();
                new MySqlCommand("CREATE TABLE `order` (id INT, emissao DATE, peso DOUBLE)", cx).ExecuteNonQuery();
                new MySqlCommand("INSERT INTO `order` VALUES (1, '2026-12-13', 2.5)", cx).ExecuteNonQuery();
            }
            var database = new StiMySqlDatabase("Gestor", Banco);
            StiDatabaseInformation info = database.GetDatabaseInformation();
            var report = new StiReport();
            report.Dictionary.Databases.Add(database);
            database.ApplyDatabaseInformation(new StiDatabaseInformation { Tables = { info.Tables.Single(t => t.TableName == "order") } }, report);

            report.Dictionary.Connect();

            var pedidos = (StiMySqlSource)report.Dictionary.DataSources.Single();
            Assert.Equal(new[] { typeof(long), typeof(System.DateTime), typeof(double) }, pedidos.Columns.Select(c => c.Type));
            Assert.Equal(2.5, pedidos.DataTable.Rows.Cast<System.Data.DataRow>().Single()["peso"]);
        }

        [Fact]
        public void GetColumnsFromData_reads_the_columns_of_the_command_and_adds_the_parameters_of_a_procedure()
        {
            CriarBanco();
            var adapter = new StiMySqlAdapterService();
            var consulta = new StiMySqlSource("Gestor", "consulta") { SqlCommand = "select nome, id * 2 as dobro from clientes" };
            var colunas = adapter.GetColumnsFromData(new StiData("Gestor", new MySqlConnection(Banco)), consulta);
            Assert.Equal(new[] { "nome", "dobro" }, colunas.Select(c => c.Name));

            var procedimento = new StiMySqlSource("Gestor", "cliente_por_id") { SqlCommand = "call cliente_por_id(pid)", Type = StiSqlSourceType.StoredProcedure };
            colunas = adapter.GetColumnsFromData(new StiData("Gestor", new MySqlConnection(Banco)), procedimento);
            Assert.Equal(new[] { "id", "nome" }, colunas.Select(c => c.Name));
            StiDataParameter parametro = procedimento.Parameters.Single();
            Assert.EndsWith("pid", parametro.Name);
            Assert.Equal((int)MySqlDbType.Int32, parametro.Type);
        }

        // A procedure source named otherwise in the dictionary is described by the procedure its command calls.
        [Fact]
        public void GetColumnsFromData_describes_a_procedure_by_the_name_in_its_command()
        {
            CriarBanco();
            var procedimento = new StiMySqlSource("Gestor", "cliente_por_id1") { SqlCommand = "call cliente_por_id(@pid)", Type = StiSqlSourceType.StoredProcedure };

            var colunas = new StiMySqlAdapterService().GetColumnsFromData(new StiData("Gestor", new MySqlConnection(Banco)), procedimento);

            Assert.Equal(new[] { "id", "nome" }, colunas.Select(c => c.Name));
            Assert.EndsWith("pid", procedimento.Parameters.Single().Name);
        }

        [Fact]
        public void TestConnection_returns_an_error_text_when_the_server_does_not_answer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string resultado = new StiMySqlAdapterService().TestConnection("Server=127.0.0.1;Port=" + porta + ";Uid=root;Pwd=010466;Connection Timeout=3");

            Assert.StartsWith(StiLocalization.Get("DesignerFx", "ConnectionError") + ": ", resultado);
            Assert.Equal(StiLocalization.Get("DesignerFx", "ConnectionSuccessfull"), new StiMySqlAdapterService().TestConnection(Banco));
        }
    }
}
