/*
 * Handles changing which installment is selected on a receivable in this form. Changing the
 * selection to a Correntista is cancelled with a warning when Compart.PodeAlterar refuses it.
 * Pressing Space runs SettleInstallment on the current Receber and the focused grid row, after a
 * confirmation prompt and a global permission check. That method always refreshes the binding and
 * the grid afterwards, however it exits.
 */
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Controles;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Criterion;
using Gestor.Enums;
using Singletons;

namespace Gestor
{
    public partial class frmReceberPagar : Padrao.JanelaPadrao
    {
        private void ConfirmCheckedChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A new value that is null or not a Correntista goes through without the PodeAlterar
            // check.
            Correntista correntista = e.NewValue as Correntista;
            if (correntista == null) return;

            // When PodeAlterar returns false the change is cancelled and a warning is shown, so the
            // selection stays as it was.
            if (!Compart.PodeAlterar(correntista))
            {
                e.Cancel = true;
                MessageBox.Show(StringTable.GetString(261593), StringTable.GetString(261678), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Space is the only key handled; every other key is ignored.
        /// </summary>
        private void HandleKeyDown2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                SettleInstallment();
            }
        }

        /// <summary>
        /// Solicitar a autorização para Alterar a troca da parcela
        /// </summary>
        private void SettleInstallment()
        {
            Receber receber = null;
            ReceberParcela receberParcela = null;
            try
            {
                // If the current item is not a Receber, the method returns silently, but the
                // finally block still refreshes.
                receber = (bsDados.Current as ReceberPagar) as Receber;
                if (receber == null) return;

                receberParcela = installmentGridView.GetRow(installmentGridView.FocusedRowHandle) as ReceberParcela;
                // Exceptions thrown in this try, such as this one, are shown by the catch block as
                // an error box.
                if (receberParcela == null) throw new Exception(StringTable.GetString(262795));

                var r = MessageBox.Show("Tem certeza que deseja alterar parcela selecionada?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == System.Windows.Forms.DialogResult.No) return;
                if (String.IsNullOrEmpty(receberParcela.Correntista.NomeFantasia)) { throw new Exception("Correntista não localizado!"); }

                // If the permission is denied, nothing changes and no message is shown here.
                if (PermissaoBLL.Obter.ValidacaoGlobal(Auth.Obter.Usuario, Enums.TipoPermissaoEnum.AlterarSelecaoParcela))
                {
                    ReceberBLL.Obter.AlterarSelecao(receber, receberParcela);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // This runs on every exit, including the early returns, so the view shows the
                // stored state.
                bsDados.ResetCurrentItem();
                installmentGridView.RefreshData();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer-created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
