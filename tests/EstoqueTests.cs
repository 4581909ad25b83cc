using System;
using System.Linq;
using Gestor;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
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
                var grupo = new GrupoProduto { Descricao = "Inventário q5" };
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
    }
}
