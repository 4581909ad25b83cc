/*
 * Returns the first item of an Orcamento whose unit price, quantity and product all match the
 * form's selected product, or null if none does.
 */
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Linq;

namespace Gestor
{
    public partial class frmPedido : JanelaPadrao
    {
        private OrcamentoItem FindItemByProduct(Orcamento orcamento)
        {
            using (var enumerator = orcamento.Items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    // The price match is checked first, and a quantity different from the
                    // packaging unit skips the item before the product comparison.
                    if (item.ValorUnitario == selectedProduct.ValorVenda)
                    {
                        if (item.Quantidade != selectedProduct.UnidadedeEmbalagem)
                            continue;

                        if (item.Produto == selectedProduct)
                            return item;
                    }
                }
            }

            // An empty item list also ends here.
            return null;
        }
    }
}
