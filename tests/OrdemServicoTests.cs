using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class OrdemServicoTests
    {
        // The order's totals split products from services (SPED item type "09") and take every item without its discount.
        [Fact]
        public void RecalcularOS_totals_products_and_services_without_discounts()
        {
            BancoGestor.Criar(); // the order's constructor reads its default status
            var os = new OrdemServico();
            os.Items.Add(new OrdemServicoItem { Produto = new Produto { TipoMercadoria = "00" }, Quantidade = 3, ValorUnitario = 10, Desconto = 5 });
            os.Items.Add(new OrdemServicoItem { Produto = new Produto { TipoMercadoria = "09" }, Quantidade = 1, ValorUnitario = 20, Desconto = 2 });

            os.RecalcularOS();

            Assert.Equal(30m, os.ValorProdutos);
            Assert.Equal(20m, os.ValorServicos);
            Assert.Equal(50m, os.ValorTotal);
        }
    }
}
