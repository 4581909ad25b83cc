/*
 * Refreshes the stock movement list and imports a fiscal document downloaded by its access key.
 * The key and CNPJ from a frmImportarChaveAcesso dialog go to an NFeController, which returns the
 * XML. A settings dialog then collects an import configuration, and the same controller imports
 * the XML with it.
 */
using System;
using System.Windows.Forms;
using Gestor.Controllers.Estoque;
using Gestor.Models.Estoque;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Gestor.Controllers.Fiscal;
using Gestor.Views.Estoque;
using Gestor.Views.Core;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using RestSharp;
using System.Security.Cryptography;
using FastReport.Export.Image;
using Gestor.Models.Core;

namespace Gestor.Listagens
{
    public partial class frmListaMovEstoque : Gestor.Views.Core.ListaPadrao
    {
        /// <summary>
        /// The event-style arguments sender, e and dados are ignored; the call only refreshes the
        /// list through AtualizarDados.
        /// </summary>
        private void RecarregarLista(object sender, EventArgs e, object dados)
        {
            AtualizarDados();
        }

        private void ImportarPorChaveAcesso(frmImportarChaveAcesso frmChave)
        {
            NFeController controller = new NFeController();
            // A null or empty result counts as a failed download and reaches the throw below.
            string xml = controller.BaixarXml(frmChave.ChaveAcesso, frmChave.Cnpj);
            if (!string.IsNullOrEmpty(xml))
            {
                // The using block disposes the dialog whether the import completes, is cancelled
                // or throws.
                using (frmImportacaoXMLArquivo frmImportacao = new frmImportacaoXMLArquivo(string.Empty, true))
                {
                    // Any result other than OK drops the downloaded XML without importing it.
                    if (frmImportacao.ShowDialog() == DialogResult.OK)
                    {
                        controller.ImportarXml(xml, frmImportacao.Configuracao);
                    }
                }
            }
            else
            {
                // The exception has an empty message, so callers get no detail from it.
                throw new Exception(string.Empty);
            }
        }
    }
}
