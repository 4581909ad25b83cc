using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Mvvm.Native;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Models.Estoque;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Estoque;
using DevExpress.XtraSplashScreen;
using System.Windows;
using Gestor.Controllers.Financeiro;
using DevExpress.XtraEditors.Repository;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXML : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Ação do botão para abrir o formulario de compra com os dados do XML.
        /// </summary>
        private void btnVincularPedido_Click()
        {
            // Each flag is true only when its editor holds true; false or null turns it off.
            // The first flag is read from the first bar item link, so
            // reordering the toolbar changes which editor it reads.
            NFEController.AbrirPedidoComprarPorXML(bsXML.Current as ImportacaoXML, bsXMLItems.DataSource as List<ImportacaoXMLItem>, Equals((barManager1.ItemLinks[0].Item as BarEditItem).EditValue, true), Equals(chkAtualizaProdutos.EditValue, true));
        }

        /// <summary>
        /// Ação do botão para confirmar e registrar a compra.
        /// </summary>
        private void btnConfirmar_Click()
        {
            var x = bsXML.Current as ImportacaoXML;
            // Only entries not flagged as deleted count as duplicates; answering No stops before
            // any purchase is built.
            if(NFEController.ExisteRegistros<MovEstoque>("movestoque.chaveNFe = @ChaveNFe AND movestoque.Deletado = 0", new { ChaveNFe = x.chaveNFe } ))
                if (XtraMessageBox.Show("Já existe um lançamento com a chave " + x.chaveNFe + ". Deseja prosseguir?", "Confrimação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            // The purchase is built from the current invoice and the full item list bound to the
            // grid.
            var compra = NFEController.GerarCompra(bsXML.Current as ImportacaoXML, bsXMLItems.DataSource as List<ImportacaoXMLItem>);
            frmCompra c = new frmCompra();
            c.PreencherTela(compra);
            c.CarregarGrids();
            // Set before Show so the purchase form has the flag when it opens.
            c.atualiza = true;
            c.Show(this);
        }
    }
}
