/*
 * Looks up the barcode typed in txtEAN through the controller and shows the result in a dialog.
 * Once the user confirms, it copies the returned description and NCM onto the product currently
 * shown, along with any image the dialog holds. Nothing changes unless the lookup succeeds, the
 * dialog returns OK and a current record exists.
 */
using Gestor.Classes.CatalogoProduto;
using Gestor.Classes.WebService;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Fiscal;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Views.Core;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public partial class frmProduto : JanelaDados
    {
        private void consultarEAN()
        {
            var consultaEAN = controller.consultarEAN(this.txtEAN.Text);

            if (consultaEAN.Sucesso())
            {
                using (var dialog = new DialogBoxConsultaEAN(consultaEAN.Retorno))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var produto = RegistroAtual<Produto>();
                        if (produto != null)
                        {
                            produto.CorrigirNome(consultaEAN.Retorno.description);
                            Gestor.Models.Estoque.Produto objectProduto = produto;
                            Gestor.Classes.CatalogoProduto.ConsultaEANNCMResult nCMService = consultaEAN.Retorno.NCMService;
                            // When the lookup result has no NCMService, CorrigirNCM is still
                            // called, but with null.
                            objectProduto.CorrigirNCM(nCMService != null ? nCMService.NCM : (string)null);

                            // Without an image, pbxGTIN keeps whatever visibility and image it
                            // already had.
                            if (dialog.TemImagem())
                            {
                                this.pbxGTIN.Visible = true;
                                this.pbxGTIN.Image = dialog.GetImagem();
                            }
                        }
                    }
                }
            }
        }
    }
}
