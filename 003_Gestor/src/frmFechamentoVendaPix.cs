using System;
using System.Windows.Forms;
using System.Linq;
using Gestor.Modelos;
using DevExpress.XtraGrid.Views.Base;

namespace Gestor
{
    public partial class frmFechamentoVenda : Gestor.Padrao.JanelaSemDados
    {
        #region .: Métodos de Evento :.

        //*************************************************************************
        /// <summary>
        /// Controla o que acontecer na grid quando houver alteração do valor das parcelas.
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento.</param>
        /// <param name="e">Objeto com as informações do evento.</param>
        private void RecalculatePayments(object sender, CellValueChangedEventArgs e)
        {
            OrcamentoPagamento vParcela = null;
            Orcamento vPedido = null;
            var vPosParcelaEditando = 0;
            var vTotalParcelas = 0m;
            var vQuantidadeRestante = 0m;
            var vValorCorrente = 0m;
            var vValorFinal = 0m;
            var i = 0;
            try
            {
                // Verifica se é coluna de valor da parcela.
                if (e.Column == valueColumn)
                {
                    // Pega algumas informações  
                    vParcela = itemsGridView.GetFocusedRow() as OrcamentoPagamento;
                    // The edited instalment's displayed value follows its new Valor before the
                    // others are adjusted.
                    vParcela.ValorTela = vParcela.Valor;
                    vPedido = paymentsBindingSource.Current as Orcamento;
                    vPosParcelaEditando = vPedido.Pagamentos.IndexOf(vParcela);

                    // Caso a parcela editada não seja a última,
                    // distribui a diferença entre as parcelas seguintes.
                    if (vPosParcelaEditando + 1 < vPedido.Pagamentos.Count)
                    {
                        // Soma todas as parcelas
                        vTotalParcelas = vPedido.Pagamentos.Sum(p => p.Valor);
                        // A positive value means the instalments now fall short of the amount due,
                        // and a negative value means they exceed it. The gap is spread only over
                        // the instalments after the edited one, so earlier instalments keep their
                        // values.
                        var vDiferenca = vPedido.ValorAPagar - vTotalParcelas;
                        // This is always at least 1 inside this branch, so the division below
                        // cannot be by zero.
                        vQuantidadeRestante = vPedido.Pagamentos.Count - (vPosParcelaEditando + 1);
                        // Division is decimal, so the share is rounded to cents away from zero.
                        // For example, a diff of -5 over 3 instalments gives -1.67 each.
                        vValorCorrente = decimal.Round(vDiferenca / vQuantidadeRestante, 2, MidpointRounding.AwayFromZero);
                        // This is the rounding remainder that the last instalment absorbs. In the
                        // example, -5 - (-1.67 × 3) = 0.01, so the instalments still sum to
                        // ValorAPagar.
                        vValorFinal = vDiferenca - vValorCorrente * vQuantidadeRestante;

                        // Passa pelas parcelas seguintes
                        for (i = vPosParcelaEditando + 1; i <= vPedido.Pagamentos.Count - 1; i++)
                        {
                            var vParcelaProxima = vPedido.Pagamentos[i];
                            // Valor and ValorTela get the same adjustment so the stored and
                            // displayed values stay in step.
                            vParcelaProxima.Valor = vParcelaProxima.Valor + vValorCorrente;
                            var vParcelaProximaTela = vPedido.Pagamentos[i];
                            vParcelaProximaTela.ValorTela = vParcelaProximaTela.ValorTela + vValorCorrente;
                        }

                        // Última
                        var vValor = vPedido.Pagamentos.LastOrDefault();
                        // This runs after the loop, so the last instalment receives both its share
                        // and the remainder.
                        vValor.Valor = vValor.Valor + vValorFinal;

                        // Última Tela
                        var vValorTela = vPedido.Pagamentos.LastOrDefault();
                        vValorTela.ValorTela = vValorTela.ValorTela + vValorFinal;
                    }

                    // Totals are recalculated after every instalment has changed, and only then
                    // are the binding and grid refreshed to show the result.
                    NegocioOrcamento.RecalculaTotaisFinanceirosPedido(vPedido);
                    paymentsBindingSource.ResetCurrentItem();
                    itemsGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // Logs the local state at the point of failure, then rethrows so the caller still
                // sees the exception.
                DepuracaoServicos.Depurar(ex, this, sender, e, vParcela, vPedido, vPosParcelaEditando, vTotalParcelas,
                    vQuantidadeRestante, vValorCorrente, vValorFinal, i);
                throw;
            }
        }

        /// <summary>
        /// Carrega informações iniciais da tela.
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento.</param>
        /// <param name="e">Objeto com as informações do evento.</param>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            try
            {
                UpdateBudgetLabel();
            }
            catch (Exception ex)
            {
                DepuracaoServicos.Depurar(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Ao fechar a tela, restaura os valores originais do orçamento.
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento.</param>
        /// <param name="e">Objeto com as informações do evento.</param>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Restores only when the user closes the form or ForceClose is set; any other
                // close reason leaves the budget as it is.
                if (e.CloseReason != CloseReason.UserClosing && !ForceClose)
                {
                    return;
                }

                // The total and commission are put back to the values held in budgetTotal and
                // balanceDue, which undoes changes made on this screen.
                if (budget.ValorTotal != budgetTotal)
                {
                    budget.ValorTotal = budgetTotal;
                }

                if (budget.ValorComissao != balanceDue)
                {
                    budget.ValorComissao = balanceDue;
                }
            }
            catch (Exception ex)
            {
                DepuracaoServicos.Depurar(ex, this, sender, e);
                throw;
            }
        }

        #endregion
        /// <summary>
        /// Dispose de memória.
        /// </summary>
        /// <param name="disposing">Parâmetros se estão disposing.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                DepuracaoServicos.Depurar(ex, this, disposing);
                throw;
            }
        }
    }
}
