/*
 * Menu handlers for the main ribbon form, each opening one screen and independent of the others,
 * so no call order matters between them. Most pass a form type, two fixed identifier strings and
 * MDI, maximized, non-modal flags to Util.AbrirFormFilho. Two hand a search form type and a target
 * form type to Util.AbrirFormParaSelecionarRegistro. The rest build a dialog, show it modally and
 * dispose it through a using block. Shared state comes from AppInfo: the company configuration
 * gates the differentiated-price screen, and the logged-in employee scopes the trip-closing
 * lookup.
 */
using System;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.Skins;
using System.IO.Compression;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraScheduler;
using Gestor.Modelos;
using Gestor.Pesquisas;
using Gestor.Forms.Transporte;
using NHibernate;
using NHibernate.Linq;
using DFe.Utils;
using System.Security.Cryptography;
using System.Security;
using System.Security.Authentication;
using System.Net.Sockets;
using NFe.Utils;

namespace Gestor
{
    public partial class frmPrincipal : RibbonForm
    {
        private void OpenTaxAdjustment(object sender, EventArgs e)
        {
            // The two literal identifier strings travel with the form type into
            // Util.AbrirFormFilho; the same call shape, with different strings, is used by each
            // child-form handler below.
            Util.AbrirFormFilho(this, typeof(frmAjusteFiscal), "a9e891a2-7f08-41be-8f9c-f2d91e965f80", "DF801883-D1CF-42F6-AE0C-E48763C0951D", MdiForm: true, Maximized: true, Modal: false);
        }

        private void RunReportWindow(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until the report window closes, and the using block
            // then disposes it, so every click builds a fresh window.
            using (frmJanelaRelatorio panelRelatorio = new frmJanelaRelatorio())
            {
                panelRelatorio.ShowDialog();
            }
        }

        private void OpenGeneralTable(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmTabelaGeral), "b9fbd7e8-e5ea-4c9a-8996-9a4d1234abe8", "9fa30243-13a3-43ef-a7cd-a22b8c740c2c", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenDriver(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmMotorista), "00d70ecf-848c-4db8-8b1e-3c1c88efe87b", "00d70ecf-848c-4db8-8b1e-3c1c88efe87b", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenVehicle(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmVeiculo), "01d2b925-ed78-4673-893e-261f0217a0ab", "5a2dce82-c450-4a79-8a04-d0900ac3dacf", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenCreditVoucher(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmValeCredito), "ac274929-0dba-474f-95d6-4693b5808947", "a057a696-c918-4257-aa97-e57ebf9e5de9", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenDifferentiatedPriceCustomer(object sender, EventArgs e)
        {
            // Guard on the company configuration: when the flag is off, the handler only shows a
            // message saying where in the configuration screens to enable it, and returns before
            // any form is created.
            if (!AppInfo.Configuracao.PermitirPrecoDiferenciadoCliente)
            {
                MessageBox.Show("Essa configuração do sistema não esta habilitada, acesse a tela de configuração e clique sobre editar configurações da empresa atual, logo em seguida na aba configurações financeiras",
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            // Reached only when the flag is on; the form is shown modally and disposed on close,
            // as in the other dialog handlers.
            using (frmCorrentistaPrecoDiferenciado frmCorrentistaPDF = new frmCorrentistaPrecoDiferenciado())
            {
                DialogResult dr = frmCorrentistaPDF.ShowDialog();
            }
        }

        private void OpenReturnableContainers(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmVasilhame), "550b598a-69fd-4f5b-9eab-fab17dcb45e7", "872c81c8-eeff-42fb-badb-fce46c428f55", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenCarrier(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmTransportadora), "1C0C94B3-45E7-477F-B434-74CE01A2AECC", "0633D786-90CD-447B-BD26-B4EA0E5404C6", MdiForm: true, Maximized: true, Modal: false);
        }

        private void RunMobileSync(object sender, EventArgs e)
        {
            // Same modal-and-dispose pattern as the report window, here for the mobile import and
            // export screen.
            using (frmMobileSincronizacao panelImportacaoExportacao = new frmMobileSincronizacao())
            {
                DialogResult result = panelImportacaoExportacao.ShowDialog();
            }
        }

        private void ShowSimpleDialog(object sender, EventArgs e)
        {
            DialogResult result = new frmLicenca().ShowDialog();
        }

        private void ShowSecondaryDialog2(object sender, EventArgs e)
        {
            DialogResult result = new frmObterEmpresa().ShowDialog();
        }

        private void ProcessEmployeeMovement(object sender, EventArgs e)
        {
            Gestor.Modelos.Movimento movimento = null;
            // The logged-in employee's account (Conta) and the employee himself, so the search
            // covers only the logged-in employee's own trip.
            ContaCorrente contaCorrente = AppInfo.Funcionario.Conta;
            Correntista correntista = AppInfo.Funcionario;
            // A default-constructed DateTime equals DateTime.MinValue, and that value is passed to
            // the search as the closing date.
            DateTime dataEncerramento = new DateTime();
            // A null result is read as no open trip, and the else branch reports that nothing can
            // be closed.
            movimento = MovimentoDAO.GetInstanceComTransacao().BuscarViagemNaoEncerrada(contaCorrente, correntista, dataEncerramento);

            if (movimento != null)
            {
                // The prompt names the trip's account holder by RazaoSocial and the trip's
                // DataMovimento in short date form, for example "Deseja encerrar a viagem de X
                // ativada no dia 05/03/2024?" with the date format set by the current culture;
                // answering No leaves the method with no further message.
                if (MessageBox.Show("Deseja encerrar a viagem de " + movimento.Correntista.RazaoSocial + " ativada no dia " + movimento.DataMovimento.ToShortDateString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The success message is shown only if EncerrarViagem returns without
                    // throwing, since it follows the call directly.
                    EncerrarViagem(movimento, true);
                    MessageBox.Show("Viagem encerrada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Não existe viagem que possa ser encerrada.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OpenPosTerminal(object sender, EventArgs e)
        {
            Util.AbrirFormFilho(this, typeof(frmTerminalPDV), "f5454934-93d2-464b-928c-3ebf958f3d49", "4af3adaf-9c25-4488-8933-7f171df85e23", MdiForm: true, Maximized: true, Modal: false);
        }

        private void OpenReturnDischargeSearch(object sender, EventArgs e)
        {
            // A new hyphenless GUID is generated on each call, so this call never reuses an
            // identifier; the search form type and the withdrawal discharge form type are passed
            // in that order, with both trailing arguments null.
            Util.AbrirFormParaSelecionarRegistro(this, typeof(Gestor.Pesquisas.frmPesquisarBaixaRetirar), typeof(Gestor.Forms.Retirar.frmBaixaRetirar), Gestor.Utilities.GuidDefault.NovoGuidSemHifen(), null, null);
        }

        private void HandleEmptyActionA(object sender, EventArgs e)
        {
        }

        #region [ MDFE - REFERENCIAS ]

        private void HandleEmptyActionB(object sender, EventArgs e)
        {
        }

        // MDFe
        private void CloseMdfe(object sender, EventArgs e)
        {
            // Modal dialog for closing an MDFe, disposed when it returns, like the unclosed-MDFe
            // list below.
            using (frmEncerrarMDFe frmEncerrarMDFeAPI = new frmEncerrarMDFe())
            {
                DialogResult result = frmEncerrarMDFeAPI.ShowDialog();
            }
        }

        private void OpenUnclosedMdfe(object sender, EventArgs e)
        {
            using (frmMDFeNaoEncerrados frmMDFeNaoEncerradosAPI = new frmMDFeNaoEncerrados())
            {
                DialogResult result = frmMDFeNaoEncerradosAPI.ShowDialog();
            }
        }

        // CTe
        private void OpenCteVoidance(object sender, EventArgs e)
        {
            // CTe voidance opens as a maximized MDI child through the same helper and flags as the
            // other child screens.
            Util.AbrirFormFilho(this, typeof(frmConhecimentoTransporteInutilizacao), "2f4930c0-6328-4821-80cc-0ee359afcd98", "35052c48-c34f-4f27-93f5-01bf6a8e967e", MdiForm: true, Maximized: true, Modal: false);
        }

        #endregion

        private void OpenDanfeExport(object sender, EventArgs e)
        {
            // Modal export dialog, created fresh and disposed on each use.
            using (frmExportarDanfe frmExportarDanfeAPI = new frmExportarDanfe())
            {
                DialogResult result = frmExportarDanfeAPI.ShowDialog();
            }
        }

        private void RunMercosSync(object sender, EventArgs e)
        {
            // Same modal pattern for the Mercos synchronization screen.
            using (frmSincronizacaoMercos frmSincronizacaoMercosAPI = new frmSincronizacaoMercos())
            {
                DialogResult result = frmSincronizacaoMercosAPI.ShowDialog();
            }
        }

        private void OpenNcmReplacement(object sender, EventArgs e)
        {
            // Modal dialog for replacing NCM codes, disposed when closed.
            using (frmSubstituirNCM frmSubstituirNCMApi = new frmSubstituirNCM())
            {
                DialogResult result = frmSubstituirNCMApi.ShowDialog();
            }
        }

        private void OpenPurchaseOrder(object sender, EventArgs e)
        {
            // Same selection helper as the withdrawal discharge search, here pairing the purchase
            // order search form with the purchase order form under a fresh GUID.
            Util.AbrirFormParaSelecionarRegistro(this, typeof(Gestor.Pesquisas.frmPesquisarPedidoCompra), typeof(frmPedidoCompra), Gestor.Utilities.GuidDefault.NovoGuidSemHifen(), null, null);
        }
    }
}
