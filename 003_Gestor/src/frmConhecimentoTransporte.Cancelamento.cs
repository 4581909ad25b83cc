/*
 * Manages the transport document that is current in bsDados. It handles cancelling it, printing
 * it, filling the city list for the chosen state, and showing or hiding the two action buttons for
 * its status. To cancel, the document must have a valid justification, from its stored value or
 * from a dialog. It must also have the status that allows cancellation. Only after the cancel call
 * succeeds is the new status set, the record saved and the bound controls refreshed. Any exception
 * in that flow ends in a message box rather than propagating.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Utilitarios;
using Singletons;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporte: Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Reloads CidadeBindingSource with the cities whose UF equals the combo text; when the
        /// text is blank or whitespace, the previous list stays bound.
        /// </summary>
        private void OnUfSelectionChanged(object sender, EventArgs args)
        {
            if (!string.IsNullOrWhiteSpace(cboUF.Text))
            {
                CidadeBindingSource.DataSource = NHibernateHelper.OpenSession().QueryOver<Cidade>().Where(c => c.UF == cboUF.Text).List<Cidade>();
            }
        }
        /// <summary>
        /// Prints the current document, passing true to Imprimir only when its status equals the
        /// value looked up through IntConstants.
        /// </summary>
        public override void ImprimirRelatorio()
        {
            Gestor.Modelos.ConhecimentoTransporte conhecimento = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
            conhecimento.Imprimir((int) conhecimento.Status == IntConstants.GetIndex(29908));
        }
        /// <summary>
        /// Bar item click handler; all the work happens in ProcessConhecimentoAction.
        /// </summary>
        private void OnActionItemClick(object sender, ItemClickEventArgs args)
        {
            ProcessConhecimentoAction();
        }
        private void ProcessConhecimentoAction()
        {
            Gestor.Modelos.ConhecimentoTransporte conhecimento = default;
            frmJustificativaCancelamentoNFe justificativa = default;
            try
            {
                conhecimento = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;
                if (conhecimento != null)
                {
                    // A document with this status is rejected by throwing, so the catch block
                    // shows the StringTable message and nothing else runs.
                    if ((int) conhecimento.Status == IntConstants.GetIndex(29912))
                    {
                        throw new System.Exception(StringTable.GetString(60054));
                    }
                }
                if (conhecimento != null)
                {
                    // Cancellation proceeds only for this status; any other status falls through
                    // silently.
                    if ((int) conhecimento.Status == IntConstants.GetIndex(29916))
                    {
                        // The dialog opens only when the stored justification is blank or rejected
                        // by Validacao; a justification that passes is reused without prompting.
                        if (string.IsNullOrWhiteSpace(conhecimento.JustificativaCancelamento) || Validacao.JustificativaInvalida(conhecimento.JustificativaCancelamento))
                        {
                            // Abrir janela de justificativa de cancelamento
                            justificativa = new frmJustificativaCancelamentoNFe();
                            if ((int) justificativa.ShowDialog() == IntConstants.GetIndex(29920))
                            {
                                conhecimento.JustificativaCancelamento = justificativa.Justificativa;
                            }
                            else
                            {
                                // Closing the dialog any other way aborts before the waiting
                                // screen or the cancel call.
                                return;
                            }
                        }
                        // The waiting screen wraps Cancelar; if Cancelar throws, the catch block
                        // closes it.
                        Aguarde.Mostrar(this, StringTable.GetString(60109));
                        conhecimento.Cancelar();
                        Aguarde.Fechar(this);
                        // Only these two return codes count as success; any other code leaves the
                        // status, buttons and saved data unchanged and shows no message.
                        if (conhecimento.CodigoStatus == IntConstants.GetIndex(29924) || conhecimento.CodigoStatus == IntConstants.GetIndex(29928))
                        {
                            string mensagem = StringTable.GetString(60182);
                            // These fill placeholders {0} to {4} of the format string, with {0}
                            // being a line break.
                            object[] valores = new object[] { Environment.NewLine, conhecimento.Numero, conhecimento.Chave, conhecimento.ProtocoloCancelamento, conhecimento.MotivoStatus };
                            DialogResult mz = XtraMessageBox.Show(string.Format(mensagem, valores), StringTable.GetString(59956), (MessageBoxButtons) IntConstants.GetIndex(29956), (MessageBoxIcon) IntConstants.GetIndex(29960));
                            PrimaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(29964);
                            SecondaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(29968);
                            // The status is changed before Salvar so the saved record carries it;
                            // ResetCurrentItem then pushes the change to the bound controls.
                            conhecimento.Status = (Gestor.Enums.StatusNotaFiscalEnum) IntConstants.GetIndex(29972);
                            Salvar();
                            bsDados.ResetCurrentItem();
                            AtualizarBotoesPorStatus();
                        }
                    }
                }
            }
            catch (Exception nn)
            {
                // Runs for every failure, including the status rejection thrown before the waiting
                // screen was shown, then reports the exception text.
                Aguarde.Fechar(this);
                DialogResult np = XtraMessageBox.Show(nn.Message, StringTable.GetString(59956), (MessageBoxButtons) IntConstants.GetIndex(29976), (MessageBoxIcon) IntConstants.GetIndex(29980));
            }
        }
        /// <summary>
        /// Sets the buttons and status label color from the current record's status. Status 0 and
        /// two looked-up statuses each have a branch, and any other status leaves both buttons and
        /// the color as they were.
        /// </summary>
        private void UpdateButtonVisibility(object sender, EventArgs args)
        {
            Gestor.Modelos.ConhecimentoTransporte conhecimento = (Gestor.Modelos.ConhecimentoTransporte) bsDados.Current;
            if (conhecimento != null)
            {
                if (conhecimento.Status == 0)
                {
                    PrimaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(29984);
                    SecondaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(29988);
                    StatusLabel.ForeColor = Color.Black;
                    return;
                }
                else if ((int) conhecimento.Status == IntConstants.GetIndex(29992))
                {
                    PrimaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(29996);
                    SecondaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(30000);
                    StatusLabel.ForeColor = Color.Green;
                    return;
                }
                else if ((int) conhecimento.Status == IntConstants.GetIndex(30004))
                {
                    PrimaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(30008);
                    SecondaryActionItem.Visibility = (BarItemVisibility) IntConstants.GetIndex(30012);
                    StatusLabel.ForeColor = Color.Red;
                    return;
                }
            }
            else
            {
                // With no current record, only the label color is reset; the buttons keep their
                // previous visibility.
                StatusLabel.ForeColor = Color.Black;
            }
        }
    }
}
