/*
 * Deletes every account in the form's bound list once the user confirms, in response to a
 * cancellable change event. A company parameter decides whether an authorization password is also
 * required. The tipoReceberPagar field picks whether the list holds receivables or payables, and
 * after deleting, UpdateTotals refreshes the figures. If the user declines or authorization fails,
 * the event is cancelled and nothing is deleted. Dispose releases the designer components.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;
using System.ServiceModel;
using Gestor.Properties;
using System.Net.Mail;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraGrid.Columns;
using static Gestor.Modelos.Pagar;
using static Gestor.Modelos.Receber;
using static Gestor.Modelos.TransacaoCartao;
using Boleto2Net;
using FastReport;

namespace Gestor
{
    public partial class frmRecebimentoPagamentoConta : DevExpress.XtraEditors.XtraForm
    {
        private void ctrTelaBancoDados_QuandoChamarEvento(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Starts false, so unless the company parameter call sets it, deletion goes ahead
            // without the password prompt.
            bool excluirConta = false;

            General.PermitirParametroEmpresaIni(this, ref excluirConta);

            // Only Yes proceeds; No and Cancel both reach the final else, which sets e.Cancel and
            // rejects the pending change.
            if (Mensagens.Perguntar(Mensagens.BTN_EXCLUIR, Mensagens.EXECUTAR_TAREFA, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (excluirConta)
                {
                    // A refused or failed authorization cancels the change and deletes nothing.
                    if (General.PedirSenhaAutorAcesso(Tarefas.EXCLUIR_CONTA_RECEBIDA_PAGA, null, Enums.TipoPermissaoEnum.SAC, "Receber/Pagar conta", true))
                    {
                        if (tipoReceberPagar == TipoReceberPagarEnum.Receber)
                        {
                            // Each row is deleted on its own through a new manager instance. The
                            // extra true argument is passed only on this authorized path, and
                            // totals are recomputed after the loop.
                            foreach (Receber item in (dataSource as List<Receber>))
                                new GerenciarReceber().Excluir(item.Id,true);
                                
                            UpdateTotals();
                        }
                        else
                        {
                            foreach (Pagar item in (dataSource as List<Pagar>))
                                new GerenciarPagar().Excluir(item.Id, true);

                            UpdateTotals();
                        }
                    }
                    else
						e.Cancel = true;
                }
                else
                {
                    // Without the parameter, the same loops run but call the one-argument Excluir.
                    if (tipoReceberPagar == TipoReceberPagarEnum.Receber)
                    {
                        foreach (Receber item in (dataSource as List<Receber>))
                            new GerenciarReceber().Excluir(item.Id);
                        
                        UpdateTotals();
                    }
                    else
                    {
                        foreach (Pagar item in (dataSource as List<Pagar>))
                            new GerenciarPagar().Excluir(item.Id);
                        
                        UpdateTotals();
                    }
                }
            }
            else
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, before the base form does its own
            // cleanup.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
