using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controles;
using Gestor.TelasRelatorios.Financeiro;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class TelasBaseTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // The payables filter (frmFiltroPagar on frmFiltroReceberPagarBase / frmFiltroRelatorio)
        // runs its report over the rows of MariaDB: only the period's bills, the cancelled one left
        // out unless "Listar canceladas" is ticked.
        [Fact]
        public void Payables_filter_runs_its_report_over_the_period_rows_leaving_out_cancelled_ones()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS base_relatorio_test",
                    "CREATE DATABASE base_relatorio_test",
                    "CREATE TABLE base_relatorio_test.pagar (id INT PRIMARY KEY, descricao VARCHAR(30), valor DECIMAL(10,2), vencimento DATE, Status VARCHAR(20))",
                    "INSERT INTO base_relatorio_test.pagar VALUES (1, 'Aluguel', 1500, '2024-03-10', 'EmAberto'), (2, 'Energia', 320.5, '2024-03-20', 'Cancelado'), (3, 'Agua', 90, '2024-04-02', 'EmAberto')",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }

            string pasta = Path.Combine(Path.GetTempPath(), "base_relatorio_test");
            Directory.CreateDirectory(Path.Combine(pasta, "Relatorios"));
            File.WriteAllText(Path.Combine(pasta, "Relatorios", "Pagar.frx"),
                "<Report><Dictionary><MySqlDataConnection Name=\"Conexao\" ConnectionString=\"" + Servidor + ";Database=base_relatorio_test\">" +
                "<TableDataSource Name=\"Pagar\" SelectCommand=\"SELECT descricao, valor FROM pagar WHERE vencimento BETWEEN @DataInicial AND @DataFinal AND [Filtro] ORDER BY id\"/>" +
                "</MySqlDataConnection></Dictionary><ReportPage Name=\"Page1\"><DataBand Name=\"Dados\" DataSource=\"Pagar\">" +
                "<TextObject Name=\"Linha\" Text=\"[Pagar.descricao] [Pagar.valor]\"/></DataBand></ReportPage></Report>");

            string anterior = Environment.CurrentDirectory;
            Environment.CurrentDirectory = pasta;
            try
            {
                Assert.Equal(new[] { "Aluguel 1500.00" }, Gerar(false));
                Assert.Equal(new[] { "Aluguel 1500.00", "Energia 320.50" }, Gerar(true));
            }
            finally { Environment.CurrentDirectory = anterior; }
        }

        private static string[] Gerar(bool listarCanceladas)
        {
            using (var frm = new frmFiltroPagar())
            {
                frm.Show();
                var periodo = (FiltroPeriodo)frm.Controls.Find("filtroPeriodo", true).Single();
                periodo.DataInicial = new DateTime(2024, 3, 1);
                periodo.DataFinal = new DateTime(2024, 3, 31);
                ((DevExpress.XtraEditors.CheckEdit)frm.Controls.Find("ckbListarCanceladas", true).Single()).Checked = listarCanceladas;

                // The report opens in a modal preview: close it once it shows.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Pagar.frx");
                    if (preview == null) return;
                    timer.Stop();
                    preview.Close();
                };
                timer.Start();
                ((Button)frm.Controls.Find("btnGerar", true).Single()).PerformClick();
                timer.Dispose();
                return frm.Relatorio.PreparedPages.SelectMany(p => p).ToArray();
            }
        }
    }
}
