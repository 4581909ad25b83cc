using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.TelasRelatorios.Financeiro;
using Xunit;

namespace Tests
{
    public class RelatorioFiltroTests
    {
        // The receivables filter (frmFiltroReceber on frmFiltroReceberPagarBase / frmFiltroRelatorio), with
        // "Visão analítica" ticked, runs the report ReceberAnalitico over the receber rows the program's models
        // saved in MariaDB: the engine gets the period as parameters and description, and lists only the
        // bills due in the period, the cancelled one left out ("Listar canceladas" unticked).
        [Fact]
        public void Receivables_filter_runs_the_analytic_report_over_the_saved_bills_of_the_period()
        {
            BancoGestor.Criar();
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(new Receber { Historico = "Venda 10", ValorDocumento = 150m, DataVencimento = new DateTime(2024, 3, 5) });
                sessao.Save(new Receber { Historico = "Venda 11", ValorDocumento = 80.5m, DataVencimento = new DateTime(2024, 3, 31, 18, 0, 0) });
                sessao.Save(new Receber { Historico = "Venda 12", ValorDocumento = 99m, DataVencimento = new DateTime(2024, 4, 1) });
                sessao.Save(new Receber { Historico = "Venda 13", ValorDocumento = 40m, DataVencimento = new DateTime(2024, 3, 9), Status = Gestor.Enums.StatusReceberPagarEnum.Cancelado });
                sessao.Flush();
            }

            // The report files are not in the repository: this one lists the bills of the filter's SQL.
            string pasta = Path.Combine(Path.GetTempPath(), "teste_relatorio_receber");
            Directory.CreateDirectory(Path.Combine(pasta, "Relatorios"));
            File.WriteAllText(Path.Combine(pasta, "Relatorios", "ReceberAnalitico.frx"),
                "<Report><Dictionary><MySqlDataConnection Name=\"Conexao\" ConnectionString=\"Server=127.0.0.1;Uid=root;Pwd=010466;SslMode=None;Database=" + Gestor.SessionFactory.BancoDados + "\">" +
                "<TableDataSource Name=\"Receber\" SelectCommand=\"SELECT Historico, ValorDocumento FROM receber WHERE DataVencimento BETWEEN @DataInicial AND @DataFinal AND [Filtro] ORDER BY Historico\"/>" +
                "</MySqlDataConnection></Dictionary><ReportPage Name=\"Page1\"><ReportTitleBand Name=\"Titulo\"><TextObject Name=\"Filtros\" Text=\"[Filtros]\"/></ReportTitleBand>" +
                "<DataBand Name=\"Dados\" DataSource=\"Receber\"><TextObject Name=\"Linha\" Text=\"[Receber.Historico] [Receber.ValorDocumento]\"/></DataBand></ReportPage></Report>");

            string anterior = Environment.CurrentDirectory;
            Environment.CurrentDirectory = pasta;
            try
            {
                using (var frm = new frmFiltroReceber())
                {
                    frm.Show();
                    var periodo = (FiltroPeriodo)frm.Controls.Find("filtroPeriodo", true).Single();
                    periodo.DataInicial = new DateTime(2024, 3, 1);
                    periodo.DataFinal = new DateTime(2024, 3, 31);
                    ((CheckEdit)frm.Controls.Find("chkVisAnalitico", true).Single()).Checked = true;

                    // The report opens in a modal preview: close it once it shows.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ReceberAnalitico.frx");
                        if (preview == null) return;
                        timer.Stop();
                        preview.Close();
                    };
                    timer.Start();
                    ((Button)frm.Controls.Find("btnGerar", true).Single()).PerformClick();
                    timer.Dispose();

                    Assert.Equal(new DateTime(2024, 3, 1), frm.Relatorio.GetParameterValue("DataInicial"));
                    Assert.Equal(new[] { "Período: 01/03/2024 a 31/03/2024", "Venda 10 150.00000", "Venda 11 80.50000" },
                        frm.Relatorio.PreparedPages.SelectMany(p => p).ToArray());
                }
            }
            finally { Environment.CurrentDirectory = anterior; }
        }
    }
}
