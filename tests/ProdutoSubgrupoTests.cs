using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class ProdutoSubgrupoTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // Subgrupos de Produto: the product-subgroup screen (Views/Estoque/frmProdutoSubgrupo on
        // JanelaDados) adds a subgroup under a group picked in its lookup and saves it to
        // produto_subgrupo through its controller.
        [Fact]
        public void Subgroup_screen_saves_a_new_subgroup_under_the_picked_group()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_estoque_subgrupo",
                    "CREATE DATABASE teste_estoque_subgrupo",
                    "USE teste_estoque_subgrupo",
                    "CREATE TABLE produto_grupo (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), inativo TINYINT NOT NULL DEFAULT 0, exibir_komanda TINYINT NOT NULL DEFAULT 0)",
                    "CREATE TABLE produto_subgrupo (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), grupo_id INT, inativo TINYINT NOT NULL DEFAULT 0)",
                    "INSERT INTO produto_grupo (id, descricao) VALUES (1, 'Bebidas'), (2, 'Limpeza')",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_estoque_subgrupo"));

            using (var frm = new Gestor.Views.Estoque.frmProdutoSubgrupo())
            {
                frm.Show();
                frm.Incluir();
                Application.DoEvents();
                ((SearchLookUpEdit)frm.Controls.Find("cboGrupo", true).Single()).EditValue = 2;
                ((TextEdit)frm.Controls.Find("txtDescricao", true).Single()).EditValue = "Detergentes";
                // What leaving the edited fields does: their bindings write the values to the record.
                frm.ValidateChildren();
                frm.Salvar(true);
            }

            using (var cx = new MySqlConnection(Servidor + ";Database=teste_estoque_subgrupo"))
                Assert.Equal("Detergentes/2", cx.Query<string>("SELECT CONCAT(descricao, '/', grupo_id) FROM produto_subgrupo").Single());
        }

        // Incluir after a save (the screen back to browsing, its fields locked) unlocks the fields for the next subgroup.
        [Fact]
        public void Subgroup_screen_unlocks_its_fields_for_a_new_subgroup_after_a_save()
        {
            using (var cx = new MySqlConnection(Servidor))
                cx.Execute("DROP DATABASE IF EXISTS teste_produto_subgrupo; CREATE DATABASE teste_produto_subgrupo; USE teste_produto_subgrupo; " +
                    "CREATE TABLE produto_grupo (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), inativo TINYINT NOT NULL DEFAULT 0, exibir_komanda TINYINT NOT NULL DEFAULT 0); " +
                    "CREATE TABLE produto_subgrupo (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), grupo_id INT, inativo TINYINT NOT NULL DEFAULT 0); " +
                    "INSERT INTO produto_grupo (id, descricao) VALUES (1, 'Bebidas')");
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_produto_subgrupo"));

            using (var frm = new Gestor.Views.Estoque.frmProdutoSubgrupo())
            {
                var descricao = (TextEdit)frm.Controls.Find("txtDescricao", true).Single();
                frm.Show();
                frm.Incluir();
                Application.DoEvents();
                ((SearchLookUpEdit)frm.Controls.Find("cboGrupo", true).Single()).EditValue = 1;
                descricao.EditValue = "Sucos";
                frm.ValidateChildren();
                frm.Salvar(true);
                frm.Incluir();
                Assert.False(descricao.Properties.ReadOnly);
            }
        }
    }
}
