/*
 * Cancels the invoice currently selected in bsDados through SEFAZ, once the user enters a
 * justification, then stores the returned event data on that record and saves it. The same current
 * record drives UpdateStatusLabel, which sets label46 from the invoice status. OnFormLoad prepares
 * the screen, chooses the label08 text from a configuration comparison and then records fiscal
 * information.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Enums;
using Gestor.Padrao;
using SuperNF.Classes;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// Click handler that only delegates to CancelInvoice.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            CancelInvoice();
        }

        private void CancelInvoice()
        {
            NotaFiscal pNotaFiscal = null;
            frmJustificativaCancelamentoNFe vfrmJustificativa = null;
            NFeRetornoEvento vRetornoEvento = null;
            try
            {
                // The cast throws if the current item is not a NotaFiscal, and the catch below
                // then reports it.
                pNotaFiscal = (NotaFiscal)bsDados.Current;
                vfrmJustificativa = new frmJustificativaCancelamentoNFe();
                // Nothing is sent or saved unless the justification dialog returns OK.
                if (vfrmJustificativa.ShowDialog() == DialogResult.OK)
                {
                    WindowPadrao.CaixaEspera.MostrarAguarde("Validando situação da nota fiscal na Sefaz...");
                    // The justification is set before the call so that CancelarNotaFiscal receives
                    // it with the invoice.
                    pNotaFiscal.JustificativaCancelamento = vfrmJustificativa.Justificativa;

                    vRetornoEvento = NegocioNotaFiscal.CancelarNotaFiscal(pNotaFiscal);
                    // A null reply is turned into an exception so the catch hides the wait box and
                    // shows the error.
                    if (vRetornoEvento == null)
                    {
                        throw new Exception("Nenhum retorno recebido da SEFAZ!");
                    }
                    
                    DialogResult vQuestion = XtraMessageBox.Show(vRetornoEvento.ToString(), "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Question);

                    // The returned message, code and receipt time are stored whatever the code is.
                    pNotaFiscal.MensagemRetornoSistema = vRetornoEvento.xMotivo;
                    pNotaFiscal.CodigoStatusRetorno = vRetornoEvento.cStat;
                    pNotaFiscal.DataAutorizacao = vRetornoEvento.dhRecibo;
                    // Only cStat 100 marks the invoice Cancelada; with any other code the status
                    // stays as it was, but the record is still saved with the returned message and
                    // code.
                    if (vRetornoEvento.cStat == 100)
                    {
                        pNotaFiscal.MensagemRetornoSefaz = vRetornoEvento.xMotivo;
                        pNotaFiscal.StatusNotaFiscal = StatusNotaFiscalEnum.Cancelada;
                    }

                    bool vResult = SalvarEntidade(pNotaFiscal, true, true, true);
                    // Makes the bound controls re-read the edited invoice.
                    bsDados.ResetCurrentItem();
                    WindowPadrao.CaixaEspera.EsconderAguarde();
                }
            }
            catch (Exception ex)
            {
                // The wait box is hidden here as well, because an exception skips the hide call at
                // the end of the try block.
                WindowPadrao.CaixaEspera.EsconderAguarde();
                String vMensagem = ex.InnerException != null ? ex.InnerException.ToString() : null;
                XtraMessageBox.Show(vMensagem, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult Result = XtraMessageBox.Show(ex.ToString(), "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Statuses other than the three listed leave label46 unchanged, and with no current
        /// invoice it gets the same text as Autorizada.
        /// </summary>
        private void UpdateStatusLabel(object sender, EventArgs e)
        {
            NotaFiscal vNotaFiscal = null;
            vNotaFiscal = (NotaFiscal)bsDados.Current;
            if (vNotaFiscal != null)
            {
                switch (vNotaFiscal.StatusNotaFiscal)
                {
                    case StatusNotaFiscalEnum.Autorizada:
                        label46.Text = Cbo.Msg._3000003;
                        break;
                    case StatusNotaFiscalEnum.Cancelada:
                        label46.Text = Cbo.Msg._1000008;
                        break;
                    case StatusNotaFiscalEnum.Denegada:
                        label46.Text = Cbo.Msg._1000009;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                label46.Text = Cbo.Msg._3000003;
            }
        }
        
        private void OnFormLoad(object sender, EventArgs e) {
            CarregarTelaFormatarNotaFiscal();
            // label08 text depends on whether the configured gate id matches the environment's
            // gate id.
            if (AppInfo.Configuracao.SuperNFGateId == VariaveisDeAmbiente.SuperNFGateId)
            {
                label08.Text = Cbo.Msg._3000012;
            }
            else
            {
                label08.Text = Cbo.Msg._3000015;
            }

            GravarInformacoesFiscais();
        }
    }
}
