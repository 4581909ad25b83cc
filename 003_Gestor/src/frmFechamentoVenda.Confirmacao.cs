/*
 * Records one payment against the open budget, using the method chosen in the payment lookup and
 * the amount typed in the amount box. Card methods first open a plan dialog, which changes the
 * budget's surcharge and interest. Another method type opens a dialog that asks for a code. The
 * payments are then built, the budget is recalculated, and it is merged in its own transaction,
 * after which the controls are refreshed. Any error is shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Singletons;

namespace Gestor
{
    public partial class frmFechamentoVenda : Padrao.JanelaSemDados
    {
        private void ConfirmSale()
        {
            decimal valorTroco = 0;
            Modelos.Titulo tipoTitulo = null;
            Modelos.PlanoPagamento planoPagamento = null;
            string extra = "";
            NHibernate.ISession session = null;
            NHibernate.ITransaction ts = null;
            decimal total = 0;
            frmSelecionarPlanoPagamento visualizaPlano = null;
            decimal tf;
            frmDadosValeCredito cnd = null;

            try
            {
                if ((this.PaymentMethodLookup.EditValue) == null)
                {
                    throw new Exception("Tipo de título não informado.");
                }
                valorTroco = 0;

                // If parsing fails, valorTroco stays 0, so input like "abc" is rejected by the
                // next check along with zero and negative amounts.
                decimal.TryParse(this.amountEdit.Text, out valorTroco);
                if (valorTroco <= decimal.Zero)
                {
                    throw new Exception("Valor do troco não é um valor válido.");
                }

                tipoTitulo = this.PaymentMethodLookup.EditValue as Modelos.Titulo;

                planoPagamento = null;

                if (tipoTitulo.TipoTitulo == Gestor.Enums.TipoTituloEnum.Cartao)
                {
                    // The sum of the payments already recorded is passed to the plan dialog.
                    total = budget.OrcamentoPagamento.Sum(x => x.ValorPago);
                    visualizaPlano = new frmSelecionarPlanoPagamento(budget, tipoTitulo, total);
                    try
                    {
                        if (visualizaPlano.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            planoPagamento = visualizaPlano.PlanoPagamento;
                            tf = planoPagamento.AcrescimoPadrao;
                            // The plan's rate is applied to the product total plus freight and
                            // added to the existing surcharge. For example, a rate of 0.02 on 1000
                            // plus 0 freight adds 20.
                            budget.ValorAcrescimo = budget.ValorAcrescimo + (Funcoes.ConverterParaDecimal(tf.ToString(), StringTable.GetString(193224)) * (budget.ValorTotal + (budget.ValorFreteProdutosTotal)));
                            tf = planoPagamento.Juros;
                            budget.Juros = budget.Juros + (Funcoes.ConverterParaDecimal(tf.ToString(), StringTable.GetString(193224)) * (budget.ValorTotal + (budget.ValorFreteProdutosTotal)));

                            this.ApplySecondInstallment();
                            this.ApplyFirstInstallment();
                        }
                        else
                        {
                            // Cancelling the plan returns before any session is opened and also
                            // skips the label refresh at the end. The finally block still disposes
                            // the dialog.
                            return;
                        }
                    }
                    finally
                    {
                        if (visualizaPlano != null)
                        {
                            visualizaPlano.Dispose();
                        }
                    }
                }

                extra = "";
                // For this method type, the code entered is passed to BuildPayments as extra.
                // Cancelling aborts the payment the same way as above.
                if ((int)tipoTitulo.TipoTitulo == 7)
                {
                    cnd = new frmDadosValeCredito();
                    try
                    {
                        if (cnd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            extra = cnd.Codigo;
                        }
                        else
                        {
                            return;
                        }
                    }
                    finally
                    {
                        if (cnd != null)
                        {
                            cnd.Dispose();
                        }
                    }
                }

                session = Gestor.Sessao.OpenSession();
                ts = session.BeginTransaction();

                try
                {
                    // Grid updates are suspended while payments are built. EndUpdate is called on
                    // both the success and failure paths so the grid is never left suspended.
                    this.itemsGrid.BeginUpdate();
                    this.BuildPayments(planoPagamento, extra);
                    budget.Recalcular();

                    // Merge copies the in-memory budget into this session so the commit persists
                    // it.
                    session.Merge(budget);
                    ts.Commit();
                    this.itemsGrid.EndUpdate();
                    this.amountEdit.ResetText();
                    this.PaymentMethodLookup.Focus();
                    this.paymentsBindingSource.MoveLast();
                    this.UpdatePaymentControls();
                    // A change value of zero or less moves focus to the confirm button.
                    if (this.CalculateChange() <= decimal.Zero)
                    {
                        this.confirmButton.Focus();
                    }
                }
                catch (Exception ex)
                {
                    this.itemsGrid.EndUpdate();
                    // The transaction is rolled back only if it has not been already. The rethrow
                    // passes the error to the outer handler.
                    if (!ts.WasRolledBack)
                    {
                        ts.Rollback();
                    }
                    throw;
                }
            }
            catch (Exception ex)
            {
                DialogResult da = MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This runs after both success and a shown error, but not after a cancelled dialog.
            this.UpdateBudgetLabel();
        }
    }
}
