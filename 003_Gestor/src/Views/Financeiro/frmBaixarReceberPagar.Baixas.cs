/*
 * Records one or more settlements against the titles listed in SelectedItemsCount, and concludes
 * them once nothing is left to pay. The user picks a payment method and types an amount;
 * BaixarValor checks both, caps the paid value at the remaining amount from RetornarValorLancado,
 * builds a settlement record whose type follows the first selected item, and appends it to Baixas.
 * After each entry the remaining amount is recomputed by AtualizarValorABaixar. When it reaches
 * zero, cmdExcluir_Click runs ConcluirBaixa through ActionHelper. Grid edits, form load and an
 * emptied amount box refill the amount with the remaining value. Unchecking the select-all boxes
 * needs a permission check, and closing the form sets every listed item back to Aberta.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controllers.Financeiro;
using DevExpress.XtraEditors;
using Gestor.Models.Financeiro;
using DevExpress.XtraEditors.Controls;
using Gestor.Views.Core;
using Gestor.Enums;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Gestor.Controllers.Permissao;

namespace Gestor.Views.Financeiro
{
    public partial class frmBaixarReceberPagar : JanelaSemDados
    {
        /// <summary>
        /// Each check throws ArgumentException, and the catch at the end turns it into a message
        /// box, so a failed check adds no settlement and leaves the fields as they were.
        /// </summary>
        private void BaixarValor()
        {
            try
            {
                if (this.cmbFormaPagamento.EditValue is null)
                {
                    throw new ArgumentException(Properties.Resources.AString116931);
                }

                if (this.cbc8d4e7de51f2f6ffdf4a82193cade11.EditValue is null)
                {
                    throw new ArgumentException(Properties.Resources.AString183318);
                }

                // Every occurrence of a resource string is removed from the text before it is
                // parsed as a decimal.
                var valorMovimentado = this.txtValorMovimentado.Text.Replace(Properties.Resources.AString12310, "").ToDecimal();

                // Only exactly zero is rejected here, so a negative amount gets past this check.
                if ((valorMovimentado) == 0)
                {
                    throw new ArgumentException(Properties.Resources.AString183369);
                }

                // The paid value is capped at what is still owed, while the typed amount is kept
                // as ValorOriginal. For example, typing 150 with 100 remaining gives ValorOriginal
                // 150 and ValorPago 100.
                var valorPago = valorMovimentado;
                if (valorPago > this.RetornarValorLancado())
                {
                    valorPago = this.RetornarValorLancado();
                }

                ReceberPagarBaixaBase operacaoFinanceira = null;

                // The type of the first item decides the record type for the whole entry. With an
                // empty list FirstOrDefault yields null, neither type test matches, and control
                // reaches the throw.
                if (this.SelectedItemsCount.FirstOrDefault() is Receber)
                {
                    operacaoFinanceira = new ReceberPagarBaixa();
                }
                else if (this.SelectedItemsCount.FirstOrDefault() is Pagar)
                {
                    operacaoFinanceira = new PagarBaixa();
                }
                else
                {
                    throw new ArgumentException(Properties.Resources.AString183434);
                }

                operacaoFinanceira.FormaPagamento = (FormaPagamento)this.cmbFormaPagamento.EditValue;
                operacaoFinanceira.DataBaixa = this.dtDataBaixa.DateTime;
                // DataLancamento is always today's date with no time part, independent of the
                // DataBaixa chosen in the date picker.
                operacaoFinanceira.DataLancamento = DateTime.Now.Date;
                operacaoFinanceira.ValorOriginal = valorMovimentado;
                operacaoFinanceira.ValorPago = valorPago;
                // If the selected row has no value in that column, ToString throws, and the catch
                // below reports the error.
                operacaoFinanceira.DescricaoFormaPagamento = this.cmbFormaPagamento.GetColumnValue(Properties.Resources.AString10534).ToString();
                operacaoFinanceira.Usuario = UsuarioLogado.ObtenhaUsuarioLogado().Id;
                // Order matters: the record is added and the grid refreshed before the remaining
                // amount is recomputed, and LimparCampos runs after that, resetting the amount
                // box.
                this.Baixas.Add(operacaoFinanceira);
                this.gridBaixas.RefreshDataSource();
                this.AtualizarValorABaixar();
                this.LimparCampos();
                // The remaining amount is read again after the new record. Zero means the titles
                // are fully covered and the settlement is concluded at once; otherwise focus
                // returns to the payment method for the next split payment.
                if (this.RetornarValorLancado() == 0)
                {
                    this.cmdExcluir_Click();
                }
                else
                {
                    this.cmbFormaPagamento.Select();
                }

            }
            catch (Exception exception)
            {
                GestorHelper.ShowTopMostMessageBox(Properties.Resources.AString183545, exception.RetornarMensagemDeInnerException());
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.BaixarValor();
        }

        /// <summary>
        /// Clears the payment method and resets the amount text to a resource value, then puts
        /// focus back on the method lookup.
        /// </summary>
        private void LimparCampos()
        {
            this.cmbFormaPagamento.EditValue = null;
            this.txtValorMovimentado.Text = Properties.Resources.AString54873;
            this.cmbFormaPagamento.Focus();
        }

        /// <summary>
        /// When the amount parses to zero at two decimals, for example after the box is cleared, it
        /// is refilled with the remaining amount formatted with a resource format string.
        /// </summary>
        private void ValidateChanges(object sender, EventArgs e)
        {
            if ((this.txtValorMovimentado.Text.ToDecimal(2) == 0))
            {
                var valorLancado = this.RetornarValorLancado();
                this.txtValorMovimentado.Text = valorLancado.ToString(Properties.Resources.AString29717);
            }
        }

        /// <summary>
        /// Enter moves focus onward from cmbFormaPagamento only once a payment method has been
        /// chosen.
        /// </summary>
        private void txtValorOriginal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.cmbFormaPagamento.EditValue is not null)
                {
                    this.SelectNextControl(this.cmbFormaPagamento, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Enter posts a settlement only for a nonzero amount. Escape copies the amount into
        /// cb87cb9c5be4c6ddd113efb2585ebf581 only when that control reads zero, then focuses it
        /// either way.
        /// </summary>
        private void txtValorMovimentado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtValorMovimentado.Text.ToDecimal() != 0)
                {
                    this.BaixarValor();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (this.cb87cb9c5be4c6ddd113efb2585ebf581.Text.ToDecimal() == 0)
                {
                    this.cb87cb9c5be4c6ddd113efb2585ebf581.Text = this.txtValorMovimentado.Text;
                }
                this.cb87cb9c5be4c6ddd113efb2585ebf581.Focus();
            }
        }

        private void txtValorBaixado_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Runs ConcluirBaixa through ActionHelper; any exception it throws is shown through
        /// ShowMessageErro instead of propagating.
        /// </summary>
        private void cmdExcluir_Click()
        {
            try
            {
                this.ActionHelper(this.ConcluirBaixa, "");
            }
            catch (Exception exception)
            {
                this.c7a8ce259a81f7b915f8b89e2d2961c35.ShowMessageErro(exception);
            }
        }

        /// <summary>
        /// With a method chosen and a positive amount this only posts the entry, and BaixarValor
        /// concludes by itself if that covers the balance. Any other state, including zero or a
        /// negative amount, concludes straight away with the settlements already listed.
        /// </summary>
        private void cmdConfirmar_Click(object sender, EventArgs e)
        {
            var valorBaixado = this.txtValorMovimentado.Text.ToDecimal();
            if (this.cmbFormaPagamento.EditValue != null && valorBaixado > 0)
            {
                this.BaixarValor();
                return;
            }

            this.cmdExcluir_Click();
        }

        /// <summary>
        /// The remaining amount must be computed first so that RetornarValorLancado returns the
        /// current figure for the prefill.
        /// </summary>
        private void frmBaixarReceberPagar_Load(object sender, EventArgs e)
        {
            this.AtualizarValorABaixar();
            var valorLancado = this.RetornarValorLancado();
            this.txtValorMovimentado.Text = valorLancado.ToString(Properties.Resources.AString29717);
        }

        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Only edits in these two columns change what is owed, so only they trigger the recompute
        /// and the refill of the amount box.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.cba6f7f4172fa00a23cc9fae8e4bd92a9 || e.Column == this.cb03dd01d82e48582570c77d254c692ed)
            {
                this.AtualizarValorABaixar();
                var valorLancado = this.RetornarValorLancado();
                this.txtValorMovimentado.Text = valorLancado.ToString(Properties.Resources.AString29717);
            }
        }

        private void gridView2_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Every change to this check editor, checking as well as unchecking, is cancelled when the
        /// permission check fails.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            e.Cancel = !PermissaoSistemaUsuarioController.Validar(this.c90145a016efab468b36abf76301e801c.RetornaPermissaoDS(Properties.Resources.AString183600, null, TipoPermissaoEnum.DESMARCAR_TODOS_PARA_BAIXAR));
        }

        private void repositoryItemCheckEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            e.Cancel = !PermissaoSistemaUsuarioController.Validar(this.c90145a016efab468b36abf76301e801c.RetornaPermissaoDS(Properties.Resources.AString183633, null, TipoPermissaoEnum.DESMARCAR_TODOS_PARA_BAIXAR));
        }

        /// <summary>
        /// Runs however the form closes, so even settled items are set to Aberta here.
        /// </summary>
        private void frmBaixarReceberPagar_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SelectedItemsCount.ForEach(item => item.StatusAtual = StatusReceberPagarEnum.Aberta);
        }

        private void gcObservacao_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void frmBaixarReceberPagar_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking all needs no permission, but unchecking all does. The totals are recomputed and
        /// the grid refreshed even when the change is cancelled.
        /// </summary>
        private void chSelecionarTodos_CheckedChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToBoolean(e.OldValue))
            {
                if (PermissaoSistemaUsuarioController.Validar(this.c90145a016efab468b36abf76301e801c.RetornaPermissaoDS(Properties.Resources.AString183600, null, TipoPermissaoEnum.DESMARCAR_TODOS_PARA_BAIXAR)))
                {
                    this.SelectedItemsCount.ForEach(item => item.Selecionado = false);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                this.SelectedItemsCount.ForEach(item => item.Selecionado = true);
            }
            AtualizarValorABaixar();
            this.gridTitulos.RefreshDataSource();
        }

        /// <summary>
        /// Same rule as the select-all box above, applied to SelecionadoBaixado and checked against
        /// a different resource key.
        /// </summary>
        private void chSelecionarTodosBaixados_CheckedChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToBoolean(e.OldValue))
            {
                if (PermissaoSistemaUsuarioController.Validar(this.c90145a016efab468b36abf76301e801c.RetornaPermissaoDS(Properties.Resources.AString183633, null, TipoPermissaoEnum.DESMARCAR_TODOS_PARA_BAIXAR)))
                {
                    this.SelectedItemsCount.ForEach(item => item.SelecionadoBaixado = false);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                this.SelectedItemsCount.ForEach(item => item.SelecionadoBaixado = true);
            }
            AtualizarValorABaixar();
            this.gridTitulos.RefreshDataSource();
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it with OK.
        /// </summary>
        private void frmBaixarReceberPagar_InnerFormClosed(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enter jumps straight to cb87cb9c5be4c6ddd113efb2585ebf581.
        /// </summary>
        private void txtUsuarioAutorizador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cb87cb9c5be4c6ddd113efb2585ebf581.Focus();
            }
        }

    }
}
