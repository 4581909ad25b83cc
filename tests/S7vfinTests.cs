using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class S7vfinTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        private static void Executar(string banco, params string[] comandos)
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + banco + "; CREATE DATABASE " + banco, cx).ExecuteNonQuery();
                cx.ChangeDatabase(banco);
                foreach (string sql in comandos)
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=" + banco));
        }

        // Financeiro > Títulos opens the title screen, whose account picker (Lookup.ContaCorrenteBoleto)
        // offers only the accounts that issue bank slips (quant_Boletos above zero).
        [Fact]
        public void Titles_menu_opens_the_title_screen_with_only_the_accounts_that_issue_slips()
        {
            Executar("s7_titulo",
                "CREATE TABLE conta_corrente (id INT PRIMARY KEY, identificacao VARCHAR(40), numero_conta VARCHAR(20), quant_Boletos INT)",
                "INSERT INTO conta_corrente VALUES (1, 'Caixa', '1', 0), (2, 'Banco', '2', 3)");

            AppInfo.Funcionario = new Gestor.Modelos.Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            {
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Títulos").PerformClick();
                var tela = Assert.IsType<Gestor.Views.Financeiro.frmTitulo>(principal.MdiChildren.Single());
                var conta = (LookUpEdit)tela.Controls.Find("lkpConta", true).Single();
                Assert.Equal(new[] { 2 }, ((System.Collections.IEnumerable)conta.Properties.DataSource).Cast<Gestor.Models.Financeiro.ContaCorrente>().Select(c => c.Id));
            }
        }
    }
}
