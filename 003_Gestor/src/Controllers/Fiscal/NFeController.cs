/*
 * Part of the NFe controller. It reads tax fields from the NFe library's ICMS, PIS and COFINS
 * wrappers by reflection, loads a stored XML import record by its access key, and recalculates an
 * import item's unit value, sale value and margin after on-screen edits. The recalculation reads
 * the item's linked product, so Produto must be set before it is called.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {

        /// <summary>
        /// Produto controller
        /// </summary>
        protected Controllers.Estoque.ProdutoController _produtoController = new Controllers.Estoque.ProdutoController();

        /// <summary>
        /// Construtor
        /// </summary>
        public NFeController() : base() { }

        /// <summary>
        /// Pega o valor de uma propriedade dentro de outra propriedade
        /// </summary>
        /// <param name="icms"></param>
        /// <param name="infoName"></param>
        /// <returns></returns>
        private object GetValueFromICMS(ICMS icms, string infoName)
        {
            // GetType() returns the runtime variant held in TipoICMS, so which names resolve
            // depends on which ICMS variant was assigned. A name with no public property yields
            // null rather than an exception.
            var propriedadeToken = icms.TipoICMS.GetType().GetProperty(infoName);

            if (propriedadeToken != null)
            {
                return propriedadeToken.GetValue(icms.TipoICMS, null);
            }

            return null;
        }

        /// <summary>
        /// Pega o valor de uma propriedade dentro de outra propriedade
        /// </summary>
        /// <param name="pis"></param>
        /// <param name="infoName"></param>
        /// <returns></returns>
        private object GetValueFromPIS(PIS pis, string infoName)
        {
            // Same lookup as for ICMS, applied to the runtime PIS variant.
            var propriedadeToken = pis.TipoPIS.GetType().GetProperty(infoName);

            if (propriedadeToken != null)
            {
                return propriedadeToken.GetValue(pis.TipoPIS, null);
            }

            return null;
        }

        private object GetValueFromCOFINS(COFINS cofins, string infoName)
        {
            // Same pattern for COFINS; callers must cast the returned object to the property's
            // type themselves.
            var propriedadeToken = cofins.TipoCOFINS.GetType().GetProperty(infoName);

            if (propriedadeToken != null)
            {
                return propriedadeToken.GetValue(cofins.TipoCOFINS, null);
            }

            return null;
        }

        /// <summary>
        /// Pega a importação XML
        /// </summary>
        /// <param name="chaveAcesso"></param>
        public Models.Estoque.ImportacaoXML GetImportacaoXML(string chaveAcesso)
        {
            // The access key is passed as the chave_acesso parameter to the base Get call.
            return Get<Models.Estoque.ImportacaoXML>("estoque/_importacaoXML/get_by_chave_acesso_nfe", new { chave_acesso = chaveAcesso });
        }

        /// <summary>
        /// Recalcula um item após os ajustes feitos na tela de importação de NFe
        /// </summary>
        /// <param name="importacao"></param>
        /// <param name="item"></param>
        public void RecalcularImportacaoXMLItem(Models.Estoque.ImportacaoXML importacao, Models.Estoque.ImportacaoXMLItem item)
        {
            // A Tipo value other than the three cases below leaves the item unchanged.
            switch ((int)importacao.Tipo)
            {
                case 57:
                    item.IdProduto = item.Produto.Id;
                    // decimal.Divide throws DivideByZeroException when Quantidade is zero; for
                    // example, Valor 120 and Quantidade 4 give 30.
                    item.VlUnitario = decimal.Divide(item.Valor, item.Quantidade);
                    // Here the sale value is computed from the product's margin, whereas case 55
                    // keeps the product's price and derives the margin from it.
                    item.ValorVenda = CalcularValorVenda(item.Valor, item.CustoUnitario, item.Produto.MargemLucro);
                    item.MargemLucro = item.Produto.MargemLucro;
                    break;
                case 55:
                    item.IdProduto = item.Produto.Id;
                    item.VlUnitario = decimal.Divide(item.Valor, item.Quantidade);
                    item.ValorVenda = item.Produto.Preco1;
                    item.MargemLucro = CalcularMargemLucro(item.CustoUnitario, item.ValorVenda);
                    break;
                case 65:
                    item.IdProduto = item.Produto.Id;
                    // This case ignores the item's own Valor and Quantidade and copies unit cost,
                    // price and margin from the product.
                    item.VlUnitario = item.Produto.CustoUnitario;
                    item.ValorVenda = item.Produto.Preco1;
                    item.MargemLucro = item.Produto.MargemLucro;
                    break;
            }
        }

    }
}
