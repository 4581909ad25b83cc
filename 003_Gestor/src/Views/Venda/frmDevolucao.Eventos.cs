/*
 * Event handlers for the return form, which copy the chosen financial option into _devolucao and
 * open the related invoice. Each handler that depends on totals calls CalcularTotais first.
 * Changing the combo may lock it at index 0, and closing the form maps that index to the stored
 * financial type.
 */
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using Gestor.Views.Fiscal;
using Gestor.Controllers.Fiscal;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public partial class frmDevolucao : JanelaSemDados
    {
        #region Eventos
        /// <summary>
        /// Runs on every close, whether from Finalizar or Escape. Index 0 maps to returning value
        /// for repurchase and index 1 to a financial title. Any other index leaves the type already
        /// set on _devolucao.
        /// </summary>
        private void frmDevolucao_FormClosed(object sender, EventArgs e)
        {
            CalcularTotais();
            if (cboTipoFinanceiro.SelectedIndex == 0)
            {
                _devolucao.TipoFinanceiroDevolucao = TipoFinanceiroDevolucaoOrcamentoEnum.DevolverValorParaRecompra;
                return;
            }
            if (cboTipoFinanceiro.SelectedIndex == 1)
            {
                _devolucao.TipoFinanceiroDevolucao = TipoFinanceiroDevolucaoOrcamentoEnum.GerarTituloFinanceiroParaSaida;
            }
        }

        private void cboTipoFinanceiro_EditValueChanged(object sender, EventArgs e)
        {
            CalcularTotais();
            // When value goes back into repurchase, products are also marked for repurchase. The
            // combo is fixed at index 0, which the close handler maps to
            // DevolverValorParaRecompra.
            if (_devolucao.DevolverValorNaRecompra)
            {
                _devolucao.DevolverProdutosNaRecompra = true;
                cboTipoFinanceiro.SelectedIndex = 0;
                cboTipoFinanceiro.Enabled = false;
                return;
            }
            cboTipoFinanceiro.Enabled = true;
        }

        private void chkDevolverProdutos_CheckedChanged(object sender, EventArgs e)
        {
            PreencherTipoDevolucao();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp();
            }
        }

        private void btnFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                var nota = _nfeController.GetNFePorOrcamento(_devolucao);
                var frm = frmNotaFiscal.GetInstance();
                frm.PreencherNotaFiscal(nota);
                frm.VisualizarPDF();
                // The main window is set as MDI parent before Show, so the invoice opens inside
                // it.
                frm.MdiParent = frmPrincipal.GetInstance();
                frm.Show();
            }
            catch(Exception ex)
            {
                // Errors from loading the invoice or showing the form both end here.
                _orcamentoController.TratarException(ex);
            }            
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base dispose
            // always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
