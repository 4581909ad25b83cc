using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class ProdutoPesquisaTests
    {
        // Estoque > Produtos ("Produtos - Pesquisa" runs the same AbrirProdutos): the main menu opens the product search
        // inside the main window, its Load whole (saved grid layout, grid font). Enter in the filter lists the active
        // products whose description or full name holds the text, never an inactive one; F1 moves to the next kind of
        // filter (GTIN) and searches again, and from the last kind (part number) back to the first (product id).
        [Fact]
        public void Products_menu_opens_the_search_that_lists_active_products_and_F1_cycles_the_filter()
        {
            BancoGestor.Criar();
            var marca = "PROD" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Func<string, bool, Produto> produto = (descricao, inativo) => new Produto { Descricao = descricao, CodigoBarra = marca + descricao.Length, Inativo = inativo };
            object parafuso, porca, arruela;
            using (var sessao = SessionFactory.OpenSession())
            {
                parafuso = sessao.Save(produto(marca + " PARAFUSO", false));
                porca = sessao.Save(produto("PORCA", false));
                arruela = sessao.Save(produto(marca + " ARRUELA LISA", true));
                sessao.Flush();
            }
            // The full name (NOME_EXTRA) is read-only in the product's map: it is written here as another program would.
            using (var cx = new MySqlConnection("server=127.0.0.1;user id=root;password=010466;SslMode=none;database=teste_gestor"))
            {
                cx.Open();
                var sql = new MySqlCommand("UPDATE PRODUTOS SET NOME_EXTRA = @nome WHERE ID = @id", cx);
                sql.Parameters.AddWithValue("@nome", "PORCA " + marca);
                sql.Parameters.AddWithValue("@id", porca);
                sql.ExecuteNonQuery();
            }

            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            // A failed open shows its message modally: the timer closes it so the test fails instead of waiting.
            using (var timer = new Timer { Interval = 200 })
            using (var principal = new frmPrincipal())
            {
                timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                timer.Start();
                try
                {
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Produtos").PerformClick();
                    var tela = Assert.IsType<Gestor.Pesquisas.frmPesquisarProduto>(principal.MdiChildren.Single());
                    // The main window stays hidden (its Load reads the favourites through hidden calls), so its child is
                    // not shown either: the search's Load is raised as showing it would.
                    typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { EventArgs.Empty });
                    var filtro = (TextEdit)tela.Controls.Find("txtFiltro", true).Single();
                    var por = (ComboBoxEdit)tela.Controls.Find("cboPesquisarPor", true).Single();
                    var grade = (GridControl)tela.Controls.Find("grdRegistros", true).Single();
                    Func<object[]> listados = () => ((IEnumerable)grade.DataSource).Cast<Produto>().Select(p => (object)p.Id).Where(new[] { parafuso, porca, arruela }.Contains).ToArray();

                    filtro.Text = marca;
                    Tecla(filtro, Keys.Enter);
                    Assert.Equal(new[] { parafuso, porca }, listados().OrderBy(i => i));

                    filtro.Text = marca + (marca + " PARAFUSO").Length;
                    Tecla(tela, Keys.F1);
                    Assert.Equal(2, por.SelectedIndex);
                    Assert.Equal(new[] { parafuso }, listados());

                    Tecla(tela, Keys.F1);
                    Tecla(tela, Keys.F1);
                    Assert.Equal(0, por.SelectedIndex);
                    filtro.Text = porca.ToString();
                    Tecla(filtro, Keys.Enter);
                    Assert.Equal(new[] { porca }, listados());
                    tela.Close();
                }
                finally
                {
                    AppInfo.Funcionario = funcionario;
                }
            }
        }

        private static void Tecla(Control controle, Keys tecla)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { new KeyEventArgs(tecla) });
        }
    }
}
