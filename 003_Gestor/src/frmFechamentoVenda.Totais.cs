/*
 * Keeps the sale budget's amounts in step with the payment and amount edits on the sale-closing
 * form. The two leave handlers drive it: each first writes a recomputed value into budget, then
 * checks it, and calls RefreshTotals only when the check passes. RefreshTotals reloads budgetTotal
 * and balanceDue and the label. Every method wraps its work in try/catch, passes its locals to
 * ExceptionLogger and rethrows, so errors still reach the caller.
 */
using System;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmFechamentoVenda : JanelaSemDados
    {
        #region CommitSale
        private void CommitSale()
        {
            // Starts at zero so the catch block has a value to log if the first call throws.
            decimal valorCompra = 0M;
            try
            {
                // Holds the budget reference as it was on entry, because the first argument is
                // read before the nested calls in the expression below run.
                Orcamento orcamentoAtual = budget;
                // Stored in valorCompra before the write so a failure later in the statement logs
                // this value.
                valorCompra = SingletonHolder05012.Invoke(budget);
                // SingletonHolder10119 takes valorCompra by ref, so it may change it, and the
                // catch block logs whatever value it holds after that call.
                InstanceHolder1008.Invoke(orcamentoAtual, InstanceHolder1093.Apply(ServiceHolder056.Apply(SingletonHolder10119.Apply(ref valorCompra), StringTable.GetString(193224)), SingletonHolder03312.Apply(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget))));
                // Called on budget after each write in this file's commit and install steps.
                SingletonHolder243.Invoke(budget);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, valorCompra);
                throw;
            }

        }
        #endregion

        #region CommitSecondarySale

        private void CommitSecondarySale()
        {
            decimal valorCompra = 0M;
            try
            {
                Orcamento orcamentoAtual = budget;
                // Same statement shape as CommitSale, with DeltaSentinel as the source and
                // Holder0846 as the target in place of SingletonHolder05012 and
                // InstanceHolder1008.
                valorCompra = DeltaSentinel.Invoke(budget);
                Holder0846.Invoke(orcamentoAtual, InstanceHolder1093.Apply(ServiceHolder056.Apply(SingletonHolder10119.Apply(ref valorCompra), StringTable.GetString(193224)), SingletonHolder03312.Apply(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget))));
                SingletonHolder243.Invoke(budget);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, valorCompra);
                throw;
            }

        }

        #endregion

        #region ApplyFirstInstallment
        private void ApplyFirstInstallment()
        {
            try
            {
                // Combines SingletonHolder0574's value for budget with a constant, then with
                // SingletonHolder03312 over two budget reads. InstanceHolder06210 then applies two
                // more constants, and BudgetCommissionSetter writes the result back.
                BudgetCommissionSetter.Invoke(budget, InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(SingletonHolder0574.Invoke(budget), new decimal(IntConstants.GetIndex(114384))), SingletonHolder03312.Apply(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget))), IntConstants.GetIndex(114388), IntConstants.GetIndex(114392) != 0));
                SingletonHolder243.Invoke(budget);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }

        }
        #endregion

        #region ApplySecondInstallment
        private void ApplySecondInstallment()
        {
            try
            {
                // Mirrors ApplyFirstInstallment, but reads StaticHolder024, writes through
                // SingletonHolder11224 and uses a different set of constant indexes.
                SingletonHolder11224.Invoke(budget, InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(StaticHolder024.Invoke(budget), new decimal(IntConstants.GetIndex(114396))), SingletonHolder03312.Apply(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget))), IntConstants.GetIndex(114400), IntConstants.GetIndex(114404) != 0));
                SingletonHolder243.Invoke(budget);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }

        }

        #endregion

        #region ValidateCustomerCredit

        private bool ValidateCustomerCredit()
        {
            decimal valorTroco = 0M;
            Correntista funcionario = null;
            // These three locals are declared outside the try so the catch block can log them.
            // funcionario is still null there if the failure comes before it is assigned.
            decimal valorPagamento = 0;

            try
            {
                //Limpar os campos
                Marker039.Invoke(AmountTextBox, "");

                // The assignment inside the argument keeps the computed value in valorPagamento.
                // The same number is written to budget and also checked below.
                BudgetCommissionSetter.Invoke(budget, valorPagamento = InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(SingletonHolder0574.Invoke(budget), new decimal(IntConstants.GetIndex(114408))), SingletonHolder03312.Apply(InstanceHolder063.Invoke(budget), SelfHolder79.Invoke(budget))), IntConstants.GetIndex(114412), IntConstants.GetIndex(114416) != 0));
                valorTroco = valorPagamento;

                // A failing IvoryCompass test against the constant marks AmountTextBox with an
                // error and returns early, before any employee check.
                if (IvoryCompass.Apply(valorTroco, new decimal(IntConstants.GetIndex(114420))))
                {
                    ShowEditError(AmountTextBox, StringTable.GetString(192997));
                    return IntConstants.GetIndex(114424) != 0;
                }

                // Defaults to the logged-in employee. The configuration check below can swap in
                // the employee that MarkerSlot092 reads from budget.
                funcionario = AppInfo.Funcionario;

                if (InstanceHolder0304.Invoke(AppInfo.Configuracao))
                {
                    funcionario = MarkerSlot092.Invoke(budget);
                }

                //Verificar se o Funcionario logado tem permissao
                if (IvoryCompass.Apply(valorTroco, Holder090.Invoke(funcionario)))
                {
                    // The permission request passes a prompt, a null, a TipoPermissaoEnum built
                    // from a constant, an empty string and a flag. If SentinelHolder02 rejects it,
                    // the amount edit gets an error.
                    if (!SentinelHolder02.Invoke(InstanceHolder1313.Apply(StringTable.GetString(193104), null, (TipoPermissaoEnum)IntConstants.GetIndex(114428), "", IntConstants.GetIndex(114432) != 0)))
                    {
                        ShowEditError(AmountTextBox, StringTable.GetString(193125));
                        return IntConstants.GetIndex(114436) != 0;
                    }
                }

                // Reached only when neither error branch returned.
                return IntConstants.GetIndex(114440) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, valorTroco, funcionario, valorPagamento);
                throw;
            }
        }

        #endregion


        #region ShowEditError
        /// <summary>
        /// Writes the message into the given edit through Marker039, then runs three more calls on
        /// that same edit. The last of them, InstanceHolder0096, is also applied to messageEdit and
        /// amountEdit elsewhere in this file.
        /// </summary>
        private void ShowEditError(BaseEdit campo, string valor)
        {
            try
            {
                Marker039.Invoke(campo, valor);
                SingletonHolder08524.Invoke(campo);
                SingletonHolder0814.Invoke(campo, IntConstants.GetIndex(114444) != 0);

                InstanceHolder0096.Invoke(campo);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, campo, valor);
                throw;
            }


        }

        #endregion

        private void OnPaymentEditLeave(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless Holder1317 accepts messageEdit.
                if (Holder1317.Invoke(messageEdit))
                {
                    // CommitSale runs before CanSavePayment, so the check sees the values just
                    // written.
                    CommitSale();

                    if (!CanSavePayment())
                    {
                        // On a failed check the handler calls InstanceHolder0096 on messageEdit
                        // and skips RefreshTotals.
                        InstanceHolder0096.Invoke(messageEdit);
                        return;
                    }

                    RefreshTotals();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, sender, e);
                throw;
            }

        }

        private void RefreshTotals()
        {
            decimal novoValorFinalizacao = 0;
            decimal valorTroco = 0;
            try
            {
                // The reset block runs only when the count SingletonHolder04516 reads from
                // StaticHolder0593's result exceeds the constant.
                if (SingletonHolder04516.Invoke(StaticHolder0593.Invoke(budget)) > IntConstants.GetIndex(114448))
                {
                    // Both values are read before the session calls and written back through the
                    // setters once those calls finish.
                    novoValorFinalizacao = SingletonHolder05012.Invoke(budget);
                    valorTroco = SingletonHolder0574.Invoke(budget);
                    // Each call gets its own OpenSession result, so two sessions are opened.
                    SingletonHolder933.Invoke(InternalHolder010.OpenSession(), budget);
                    SingletonHolder07510.Invoke(InternalHolder010.OpenSession());
                    SingletonHolder07925.Apply(this, IntConstants.GetIndex(114452) != 0);
                    BudgetCommissionSetter.Invoke(budget, novoValorFinalizacao);
                    InstanceHolder1008.Invoke(budget, valorTroco);
                    InstanceHolder0096.Invoke(amountEdit);
                }

                // Runs whether or not the block above ran, so budgetTotal and balanceDue always
                // reflect budget before the label is redrawn.
                budgetTotal = SingletonHolder0574.Invoke(budget);
                balanceDue = SingletonHolder05012.Invoke(budget);
                UpdateBudgetLabel();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, novoValorFinalizacao, valorTroco);
                throw;
            }
        }

        /// <summary>
        /// Same flow as RefreshTotals using DeltaSentinel and StaticHolder024. It updates only the
        /// label, leaving budgetTotal and balanceDue unchanged.
        /// </summary>
        private void RefreshCardTotals()
        {
            decimal novoValorFinalizacao = 0;
            decimal valorTroco = 0;
            try
            {
                if (SingletonHolder04516.Invoke(StaticHolder0593.Invoke(budget)) > IntConstants.GetIndex(114456))
                {
                    novoValorFinalizacao = DeltaSentinel.Invoke(budget);
                    valorTroco = StaticHolder024.Invoke(budget);
                    SingletonHolder933.Invoke(InternalHolder010.OpenSession(), budget);
                    SingletonHolder07510.Invoke(InternalHolder010.OpenSession());
                    SingletonHolder07925.Apply(this, IntConstants.GetIndex(114460) != 0);
                    BudgetCommissionSetter.Invoke(budget, novoValorFinalizacao);
                    InstanceHolder1008.Invoke(budget, valorTroco);
                    InstanceHolder0096.Invoke(amountEdit);
                }

                UpdateBudgetLabel();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, novoValorFinalizacao, valorTroco);
                throw;
            }
        }

        private void OnCustomerEditLeave(object sender, EventArgs e)
        {
            try
            {
                // Gated on Holder1317 accepting AmountTextBox.
                if (Holder1317.Invoke(AmountTextBox))
                {
                    // ValidateCustomerCredit clears AmountTextBox and recomputes and writes
                    // through BudgetCommissionSetter again, so the value written here is replaced
                    // before the check.
                    ApplyFirstInstallment();

                    if (!ValidateCustomerCredit())
                    {
                        return;
                    }

                    // RefreshTotals runs only when validation returns true.
                    RefreshTotals();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, sender, e);
                throw;
            }

        }
    }
}
