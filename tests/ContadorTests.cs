using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class ContadorTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // The accountant screen (Views/Outros/frmContador, opened by frmPrincipal's AbrirForm) fills
        // its UF combo and, once a UF is chosen, lists in the city lookup only that UF's cities
        // read from MariaDB.
        [Fact]
        public void Accountant_screen_lists_the_cities_of_the_chosen_state()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_contador", "CREATE DATABASE teste_contador", "USE teste_contador",
                    "CREATE TABLE cidade (id INT AUTO_INCREMENT PRIMARY KEY, nome VARCHAR(40), codigo_ibge VARCHAR(10), uf CHAR(2))",
                    "INSERT INTO cidade (nome, codigo_ibge, uf) VALUES ('VITORIA', '3205309', 'ES'), ('SERRA', '3205002', 'ES'), ('NITEROI', '3303302', 'RJ')",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_contador"));

            using (var frm = new Gestor.Views.Outros.frmContador())
            {
                frm.Show();
                Application.DoEvents();
                var uf = (DevExpress.XtraEditors.ComboBoxEdit)frm.Controls.Find("cmbUf", true).Single();
                Assert.Contains("ES", uf.Properties.Items.Cast<object>());

                uf.EditValue = "ES";
                var municipio = (DevExpress.XtraEditors.SearchLookUpEdit)frm.Controls.Find("lkpMunicipio", true).Single();
                var nomes = ((System.Collections.IEnumerable)municipio.Properties.DataSource).Cast<Gestor.Models.Cadastros.Cidade>().Select(c => c.Nome).OrderBy(n => n);
                Assert.Equal(new[] { "SERRA", "VITORIA" }, nomes);
            }
        }
    }
}
