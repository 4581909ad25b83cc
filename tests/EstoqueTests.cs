using System;
using System.Linq;
using Gestor;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class EstoqueTests
    {
        // The inventory frmGerarInventario generates (current stock, sale price) gets one item per product with stock,
        // valued at quantity x sale price, none for a product without stock, and is saved with its totals.
        [Fact]
        public void Inventario_do_estoque_atual_leva_os_produtos_com_estoque_valorizados_pelo_preco_de_venda()
        {
            BancoGestor.Criar();
            Produto comEstoque, semEstoque;
            using (var sessao = SessionFactory.OpenSession())
            {
                var unidade = new Unidade { Sigla = "PC", Descricao = "Peça" };
                var grupo = new GrupoProduto { Descricao = "Inventário" };
                sessao.Save(unidade);
                sessao.Save(grupo);
                comEstoque = new Produto { Descricao = "Porca", Unidade = unidade, Grupo = grupo, ValorVenda = 2.5m };
                semEstoque = new Produto { Descricao = "Arruela", Unidade = unidade, Grupo = grupo, ValorVenda = 1m };
                sessao.Save(comEstoque);
                sessao.Save(semEstoque);
                sessao.Flush();
                // The stock column is written only by the stock movements' SQL (the map neither inserts nor updates it).
                sessao.CreateQuery("update Produto set Estoque = 4 where Id = :id").SetParameter("id", comEstoque.Id).ExecuteUpdate();
            }

            var inventario = BancoDados.Repositorios.Inventario_Estoque_Atual.Inventario_Estoque_Atualizar(DateTime.Now, false, false, false);

            var item = Assert.Single(inventario.Items, i => i.Produto.Id == comEstoque.Id);
            Assert.Equal(4m, item.Quantidade);
            Assert.Equal(10m, item.ValorEstoque);
            Assert.DoesNotContain(inventario.Items, i => i.Produto.Id == semEstoque.Id);
            using (var sessao = SessionFactory.OpenSession())
            {
                var gravado = sessao.Get<Inventario>(inventario.Id);
                Assert.Equal(DateTime.Today, gravado.DataFinal);
                Assert.Equal(inventario.Items.Count, gravado.QuantidadeItens);
            }
        }

        // frmGerarInventario's two consignment boxes exclude each other: with one checked, checking the other leaves
        // only the other checked, either way round.
        [Fact]
        public void Inventario_consignment_boxes_switch_from_one_to_the_other()
        {
            using (var frm = new frmGerarInventario())
            {
                var empresa = (DevExpress.XtraEditors.CheckEdit)frm.Controls.Find("ckConsigInv", true).Single();
                var terceiros = (DevExpress.XtraEditors.CheckEdit)frm.Controls.Find("ckConsigTerc", true).Single();
                empresa.Checked = true;
                terceiros.Checked = true;
                Assert.Equal(new[] { false, true }, new[] { empresa.Checked, terceiros.Checked });
                empresa.Checked = true;
                Assert.Equal(new[] { true, false }, new[] { empresa.Checked, terceiros.Checked });
            }
        }

        // A stock movement (EstoqueController.MovimentarEstoque, as AjusteEstoqueController applies an adjustment)
        // runs the database's stock procedure with the product and the signed quantity. The procedure lives in the
        // product's database; here a stand-in of the same name and parameters adds the quantity to the stock.
        [Fact]
        public void Movimentar_estoque_executa_a_procedure_de_estoque_com_o_produto_e_a_quantidade()
        {
            const string servidor = "server=127.0.0.1;user id=root;password=010466;SslMode=none;";
            using (var cx = new MySqlConnection(servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS teste_movimentar_estoque; CREATE DATABASE teste_movimentar_estoque", cx).ExecuteNonQuery();
                cx.ChangeDatabase("teste_movimentar_estoque");
                new MySqlCommand("CREATE TABLE produto (id INT PRIMARY KEY, estoque DECIMAL(18,4)); INSERT INTO produto VALUES (1, 10), (2, 10)", cx).ExecuteNonQuery();
                new MySqlCommand("CREATE PROCEDURE sp_movimentar_estoque(IN prd_vMovEstoque DECIMAL(18,4), IN prd_vProdutoId INT) "
                    + "UPDATE produto SET estoque = estoque + prd_vMovEstoque WHERE id = prd_vProdutoId", cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(servidor + "database=teste_movimentar_estoque"));

            new Gestor.Controllers.Estoque.EstoqueController().MovimentarEstoque(1, -2.5m);

            using (var cx = new MySqlConnection(servidor + "database=teste_movimentar_estoque"))
            {
                cx.Open();
                Assert.Equal("7.5000 10.0000", new MySqlCommand("SELECT CAST(GROUP_CONCAT(estoque ORDER BY id SEPARATOR ' ') AS CHAR) FROM produto", cx).ExecuteScalar());
            }
        }

        // Estoque > Transformação: a new origin item that knows its destination only by id is written under that id.
        [Fact]
        public void A_new_transformation_origin_is_written_under_its_destination_id()
        {
            BancoGestor.Criar();
            var produto = new Produto { Descricao = "Farinha", Unidade = new Unidade { Sigla = "KG", Descricao = "Quilo" } };
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(produto.Unidade);
                sessao.Save(produto);
                sessao.Flush();
            }
            var cx = (MySqlConnection)SessionFactory.GetSession().Connection;
            // The table the item's own INSERT writes to, with its columns in the order of that INSERT.
            new MySqlCommand("DROP TABLE IF EXISTS TransformacaoOrigem; CREATE TABLE TransformacaoOrigem (ID INT AUTO_INCREMENT PRIMARY KEY, "
                + "TransformacaoDestino_ID INT, ProdutoOrigem_ID INT, QtdeProgramada DECIMAL(18,4), QtdeUtilizada DECIMAL(18,4), QtdePerda DECIMAL(18,4), "
                + "QtdeSobra DECIMAL(18,4), OrdemUtilizacao INT, ProdutoOrigem_Descricao VARCHAR(100), ProdutoOrigem_Unidade VARCHAR(100), "
                + "BaixarEstoque BIT, QuantidadeReservado DECIMAL(18,4))", cx).ExecuteNonQuery();

            var origem = new TransformacaoOrigem { ProdutoOrigem = produto, QtdeProgramada = 3m, TransformacaoDestinoId = 9 };
            origem.SalvarDAO();

            Assert.Equal(9, Convert.ToInt32(new MySqlCommand("SELECT TransformacaoDestino_ID FROM TransformacaoOrigem WHERE ID = " + origem.Id, cx).ExecuteScalar()));
        }

        // Estoque > Transformação: the list under the destinations holds the recipe of each destination product, in
        // the recipe's order of use, and saving a new destination builds its origins from that recipe.
        [Fact]
        public void Transformation_lists_the_recipe_of_its_destination_product()
        {
            BancoGestor.Criar();
            var un = new Unidade { Sigla = "UN", Descricao = "Unidade" };
            var kit = new Produto { Descricao = "Cesta", Unidade = un };
            var pao = new Produto { Descricao = "Pão", Unidade = un };
            var vinho = new Produto { Descricao = "Vinho", Unidade = un };
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(un);
                sessao.Save(kit);
                sessao.Save(pao);
                sessao.Save(vinho);
                sessao.Save(new ProdutoComposicao { ProdutoPrincipal = kit, ProdutoComposto = vinho, QtdUtilizada = 1, OrdemUtilizacao = 2 });
                sessao.Save(new ProdutoComposicao { ProdutoPrincipal = kit, ProdutoComposto = pao, QtdUtilizada = 2, OrdemUtilizacao = 1 });
                sessao.Flush();
            }
            var form = ProdutoTelaTests.Criar<frmTransformacao>(false);
            var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            typeof(frmTransformacao).GetMethod("BuildScreen", privado).Invoke(form, null);
            var transformacao = new Transformacao();
            transformacao.DestinoTransformacao.Add(new TransformacaoDestino { ProdutoDestino = kit });
            using (form)
            {
                form.bsDados.DataSource = new System.Collections.Generic.List<Transformacao> { transformacao };
                typeof(frmTransformacao).GetMethod("CarregarListaDestino", privado).Invoke(form, null);
                var lista = (System.Collections.IEnumerable)((System.Windows.Forms.BindingSource)typeof(frmTransformacao).GetField("bsDados2", privado).GetValue(form)).DataSource;
                Assert.Equal(new[] { "Pão", "Vinho" }, lista.Cast<ProdutoComposicao>().Select(c => c.ProdutoComposto.Descricao));
                // A new destination saved with the cost update ticked gets one origin per product of its recipe.
                ((DevExpress.XtraEditors.CheckEdit)typeof(frmTransformacao).GetField("checkEditAtualizarCusto", privado).GetValue(form)).Checked = true;
                ((DevExpress.XtraEditors.TextEdit)typeof(frmTransformacao).GetField("textEditQuantidade", privado).GetValue(form)).EditValue = 3m;
                var destino = transformacao.DestinoTransformacao[0];
                typeof(frmTransformacao).GetMethod("SalvarDestino2", privado).Invoke(form, new object[] { destino });
                Assert.Equal(new[] { "Pão", "Vinho" }, destino.Origens.Select(o => o.ProdutoOrigem.Descricao).OrderBy(d => d));
            }
        }
    }
}
