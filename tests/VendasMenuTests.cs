using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Models.Pessoas;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class VendasMenuTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // Estoque > Expedição: the shipping screen lists the invoiced orders that were not deleted.
        [Fact]
        public void Shipping_menu_lists_the_invoiced_orders_not_deleted()
        {
            BancoGestor.Criar();
            Conexao.SetConexao(new MySqlConnection(SessionFactory.MontarConnectionString(SessionFactory.Servidor, SessionFactory.BancoDados)));
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = null;
            object faturado, excluido, aberto;
            // The order's customer is loaded with it (CorrentistaMap: the credit formulas are read only when asked for).
            var cliente = new Correntista { Nome = "ANA", Usuario = "ana" };
            cliente.Salvar();
            using (var sessao = SessionFactory.OpenSession())
            {
                faturado = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.Faturado, NomeCliente = "ANA", Cliente = sessao.Load<Correntista>(cliente.Id) });
                excluido = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.Faturado, NomeCliente = "BRUNO", Excluido = true });
                aberto = sessao.Save(new Orcamento { Status = StatusOrcamentoEnum.Aberto, NomeCliente = "CARLA" });
                sessao.Flush();
            }
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            int[] listados = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var tela = Application.OpenForms.OfType<frmExpedicao>().FirstOrDefault();
                if (tela == null) return;
                timer.Stop();
                var view = (GridView)((GridControl)tela.Controls.Find("layoutControl", true).Single()).MainView;
                listados = Enumerable.Range(0, view.RowCount).Select(h => ((Orcamento)view.GetRow(h)).Id).ToArray();
                tela.Close();
            };
            try
            {
                using (var principal = new frmPrincipal())
                {
                    timer.Start();
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Expedição").PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                AppInfo.Funcionario = funcionario;
            }
            // Orders other tests saved in the shared database may be listed too.
            Assert.Contains((int)faturado, listados);
            Assert.DoesNotContain((int)excluido, listados);
            Assert.DoesNotContain((int)aberto, listados);
        }

        // Contratos opens with its attendant lookup filled by Ext.AsFiltroFuncionario: the people of
        // the pessoa table marked as employees.
        [Fact]
        public void Employee_lookup_lists_only_the_people_marked_as_employees()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_vendas_pessoa", "CREATE DATABASE teste_vendas_pessoa", "USE teste_vendas_pessoa",
                    "CREATE TABLE pessoa (id INT PRIMARY KEY, nome VARCHAR(40), cliente BOOL, funcionario BOOL, fornecedor BOOL)",
                    "INSERT INTO pessoa VALUES (1, 'ANA', 1, 0, 0), (2, 'BRUNO', 0, 1, 0), (3, 'CARLA', 1, 1, 1)",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_vendas_pessoa"));
            using (var lookup = new GridLookUpEdit())
            {
                lookup.AsFiltroFuncionario();
                Assert.Equal(new[] { 2, 3 }, ((System.Collections.Generic.IEnumerable<Pessoa>)lookup.Properties.DataSource).Select(p => p.Id).OrderBy(i => i));
            }
        }
    }
}
