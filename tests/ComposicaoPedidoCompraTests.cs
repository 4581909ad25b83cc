using System.Reflection;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class ComposicaoPedidoCompraTests
    {
        private static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // The sale's composition dialog (frmMontarComposicaoProduto, opened by the order for a composed product) takes a
        // component typed by its reference code, found in the database among the main product's registered components.
        [Fact]
        public void Composition_dialog_adds_the_component_typed_by_its_reference()
        {
            BancoGestor.Criar();
            var principal = new Produto { Descricao = "Kit" };
            var componente = new Produto { Descricao = "Parafuso", CodigoReferencia = "PAR-01" };
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(principal);
                sessao.Save(componente);
                sessao.Save(new ProdutoComposicao { ProdutoPrincipal = principal, ProdutoComposto = componente, QtdUtilizada = 2 });
                sessao.Flush();
            }

            using (var frm = new frmMontarComposicaoProduto(principal))
            {
                Campo<DevExpress.XtraEditors.TextEdit>(frm, "edtComposicaoCodigo").Text = "PAR-01";
                // The "Adicionar" button's handler (the button is not clickable while the dialog is not shown).
                // Run apart: a failed lookup stops on a message box, which must fail the test rather than hang it.
                var adicionar = new System.Threading.Thread(() => typeof(frmMontarComposicaoProduto)
                    .GetMethod("btnAdicionar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty })) { IsBackground = true };
                adicionar.Start();
                Assert.True(adicionar.Join(30000), "the dialog stopped on a message");

                var adicionado = Assert.Single(frm.ListaComposicoes);
                Assert.Equal(componente.Id, adicionado.Id);
                Assert.Equal(principal.Codigo.ToString(), Campo<DevExpress.XtraEditors.TextEdit>(frm, "edtProdutoPrincipal").Text);
            }
        }

        // "Gerar compra" of the purchase order screen (frmPedidoCompra.GerarCompra -> PedidoCompra.GerarCompra): the order
        // becomes a processed stock entry holding its items, saved and linked back to the order.
        [Fact]
        public void Purchase_order_generates_its_stock_entry()
        {
            BancoGestor.Criar();
            var pedido = new PedidoCompra();
            var fornecedor = new Correntista { Nome = "Fornecedor", Fornecedor = true };
            fornecedor.Salvar();
            using (var sessao = SessionFactory.OpenSession())
            {
                var produto = new Produto { Descricao = "Porca" };
                sessao.Save(produto);
                pedido.Fornecedor = fornecedor;
                var item = new PedidoCompraItem { PedidoCompra = pedido, Produto = produto, Quantidade = 3, ValorUnitario = 10, ValorTotal = 30 };
                pedido.Itens.Add(item);
                sessao.Save(pedido);
                sessao.Save(item);
                sessao.Flush();
            }

            MovimentacaoEstoque entrada = null;
            // Run apart: a failure ends on a message box, which must fail the test rather than hang it.
            var gerar = new System.Threading.Thread(() => entrada = pedido.GerarCompra()) { IsBackground = true };
            gerar.Start();
            Assert.True(gerar.Join(30000), "GerarCompra stopped on a message");

            Assert.NotNull(entrada);
            using (var sessao = SessionFactory.OpenSession())
            {
                var gravada = sessao.Get<MovimentacaoEstoque>(entrada.Id);
                var item = Assert.Single(gravada.Items);
                Assert.Equal(3m, item.Quantidade);
                Assert.Equal(Gestor.Enums.TipoMovimentacaoEstoqueEnum.Entrada, gravada.Tipo);
                Assert.Equal(entrada.Id, sessao.Get<PedidoCompra>(pedido.Id).MovimentacaoEstoque.Id);
            }
        }

        // The stock entry of an order item of several units is valued per unit: the item's total over its quantity.
        [Fact]
        public void Purchase_order_stock_entry_takes_the_unit_value_of_an_item_of_several_units()
        {
            BancoGestor.Criar();
            var pedido = new PedidoCompra();
            var fornecedor = new Correntista { Nome = "Fornecedor", Fornecedor = true };
            fornecedor.Salvar();
            using (var sessao = SessionFactory.OpenSession())
            {
                var produto = new Produto { Descricao = "Arruela" };
                sessao.Save(produto);
                pedido.Fornecedor = fornecedor;
                var item = new PedidoCompraItem { PedidoCompra = pedido, Produto = produto, Quantidade = 4, ValorUnitario = 2.5m, ValorTotal = 10 };
                pedido.Itens.Add(item);
                sessao.Save(pedido);
                sessao.Save(item);
                sessao.Flush();
            }

            MovimentacaoEstoque entrada = null;
            var gerar = new System.Threading.Thread(() => entrada = pedido.GerarCompra()) { IsBackground = true };
            gerar.Start();
            Assert.True(gerar.Join(30000), "GerarCompra stopped on a message");

            Assert.NotNull(entrada);
            using (var sessao = SessionFactory.OpenSession())
                Assert.Equal(2.5m, Assert.Single(sessao.Get<MovimentacaoEstoque>(entrada.Id).Items).ValorUnitario);
        }
    }
}
