/*
 * Keeps the values of the budget bound to bsDados in step with its editors. Editor events lead to
 * methods that read the current bsDados item as a Modelos.Orcamento, write values back to it, and
 * usually call SingletonHolder243 and LagoonSentinel afterwards. The two validators check a value
 * against a constant and against a value read from AppInfo.Funcionario. When a permission request
 * is refused, they fall back to the employee's value and show an error on the editor.
 * FinalizeBudget requires active items and an accepted status before closing, and every method
 * logs its locals and rethrows with throw so the stack is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    public partial class frmOrcamento : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Reads the value from StaticHolder024 and passes it through MarkerSlot110 with a decimal
        /// constant, then SingletonHolder01724 with InstanceHolder063, then InstanceHolder06210
        /// with an integer and a flag constant; ValidateBudgetTotal and RefreshBudgetTotals repeat
        /// this chain, but they read SingletonHolder0574 and write through BudgetCommissionSetter.
        /// </summary>
        private void ApplyDiscount()
        {
            Modelos.Orcamento _orcamento = default;
            try
            {
                // The as cast gives null when the current bsDados item is not an Orcamento, and
                // the guard below then makes the whole method a no-op.
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                if (_orcamento != null)
                {
                    SingletonHolder11224.Invoke(_orcamento, InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(StaticHolder024.Invoke(_orcamento), new decimal(IntConstants.GetIndex(143588))), InstanceHolder063.Invoke(_orcamento)), IntConstants.GetIndex(143592), IntConstants.GetIndex(143596) != 0));
                    // Follows the write here as it does in RecalculateTotals, RefreshBudgetTotals
                    // and DistributePaymentRemainder.
                    SingletonHolder243.Invoke(_orcamento);
                }
            }
            catch (Exception ex)
            {
                // _orcamento is declared outside the try so the logger receives it, still null if
                // the failure came during the read.
                ExceptionLogger.LogSetterError(ex, this, _orcamento);
                throw;
            }
        }

        /// <summary>
        /// Used by both validators: Marker039 sets mensagem on the editor, then three more editor
        /// calls follow in a fixed order, one of them with a flag constant.
        /// </summary>
        private void ShowFieldError(BaseEdit editor, string mensagem)
        {
            try
            {
                Marker039.Invoke(editor, mensagem);
                SingletonHolder08524.Invoke(editor);
                SingletonHolder0814.Invoke(editor, IntConstants.GetIndex(143600) != 0);
                InstanceHolder0096.Invoke(editor);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, editor, mensagem);
                throw;
            }
        }

        /// <summary>
        /// Returns the result for discountEdit2 and, before checking, writes the recomputed value
        /// into the record; OnClienteValidated stops before DistributePaymentRemainder when the
        /// result is false.
        /// </summary>
        private bool ValidateBudgetTotal()
        {
            Modelos.Orcamento _orcamento = default;
            decimal valor = default, valorCalculado = default;

            try
            {
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                // Runs the same message call ShowFieldError uses, with an empty text, before
                // either check.
                Marker039.Invoke(discountEdit2, "");

                // The assignment inside the argument keeps the computed value in valorCalculado
                // for the catch-block log, while the same value goes to BudgetCommissionSetter.
                BudgetCommissionSetter.Invoke(_orcamento, valorCalculado = InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(SingletonHolder0574.Invoke(_orcamento), new decimal(IntConstants.GetIndex(143604))), InstanceHolder063.Invoke(_orcamento)), IntConstants.GetIndex(143608), IntConstants.GetIndex(143612) != 0));
                valor = valorCalculado;

                // First check is against a fixed decimal constant; when it holds, text 192997 is
                // shown on discountEdit2 and the method returns without making the employee check.
                if (IvoryCompass.Apply(valor, new decimal(IntConstants.GetIndex(143616))))
                {
                    ShowFieldError(discountEdit2, StringTable.GetString(192997));
                    return IntConstants.GetIndex(143620) != 0;
                }

                // Second check is against the value Holder090 reads from the logged-in
                // AppInfo.Funcionario, and only this path makes a permission request.
                if (IvoryCompass.Apply(valor, Holder090.Invoke(AppInfo.Funcionario)))
                {
                    // The request uses text 193104 and a permission-type constant; when
                    // SentinelHolder02 reports it as refused, the record is overwritten with the
                    // employee's value.
                    if (!SentinelHolder02.Invoke(InstanceHolder1313.Apply(StringTable.GetString(193104), null, (TipoPermissaoEnum)IntConstants.GetIndex(143624), "", IntConstants.GetIndex(143628) != 0)))
                    {
                        BudgetCommissionSetter.Invoke(_orcamento, Holder090.Invoke(AppInfo.Funcionario));

                        // Runs after the fallback write, so anything it reads from the record
                        // already includes that write before the error text 193125 is shown.
                        RecalculateTotals();

                        ShowFieldError(discountEdit2, StringTable.GetString(193125));
                        return IntConstants.GetIndex(143632) != 0;
                    }
                }

                return IntConstants.GetIndex(143636) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, _orcamento, valor, valorCalculado);
                throw;
            }
        }

        /// <summary>
        /// Same two checks as ValidateBudgetTotal, but for inputTextEdit and reading
        /// SingletonHolder05012 directly instead of recomputing and writing a value first; the
        /// refused path writes, recalculates and reports the same way.
        /// </summary>
        private bool ValidateAmountField()
        {
            Modelos.Orcamento _orcamento = default;

            try
            {
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                Marker039.Invoke(inputTextEdit, "");

                if (IvoryCompass.Apply(SingletonHolder05012.Invoke(_orcamento), new decimal(IntConstants.GetIndex(143640))))
                {
                    ShowFieldError(inputTextEdit, StringTable.GetString(192997));
                    return IntConstants.GetIndex(143644) != 0;
                }

                if (IvoryCompass.Apply(SingletonHolder05012.Invoke(_orcamento), Holder090.Invoke(AppInfo.Funcionario)))
                {
                    if (!SentinelHolder02.Invoke(InstanceHolder1313.Apply(StringTable.GetString(193104), null, (TipoPermissaoEnum)IntConstants.GetIndex(143648), "", IntConstants.GetIndex(143652) != 0)))
                    {
                        BudgetCommissionSetter.Invoke(_orcamento, Holder090.Invoke(AppInfo.Funcionario));

                        RecalculateTotals();

                        ShowFieldError(inputTextEdit, StringTable.GetString(193125));
                        return IntConstants.GetIndex(143656) != 0;
                    }

                }

                return IntConstants.GetIndex(143660) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, _orcamento);
                throw;
            }
        }

        /// <summary>
        /// Reads SingletonHolder05012 into valor and combines the result of SingletonHolder10119
        /// with text 193224 and InstanceHolder063's value, then stores the outcome through
        /// InstanceHolder1008.
        /// </summary>
        private void RecalculateTotals()
        {
            Modelos.Orcamento _orcamento = default;
            decimal valor = default;

            try
            {
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                if (_orcamento != null)
                {
                    valor = SingletonHolder05012.Invoke(_orcamento);
                    // valor goes by ref, so SingletonHolder10119 can change the local, and the
                    // value logged on failure is the one left after that call.
                    InstanceHolder1008.Invoke(_orcamento, InstanceHolder1093.Apply(ServiceHolder056.Apply(SingletonHolder10119.Apply(ref valor), StringTable.GetString(193224)), InstanceHolder063.Invoke(_orcamento)));
                    SingletonHolder243.Invoke(_orcamento);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, _orcamento, valor);
                throw;
            }
        }

        /// <summary>
        /// OnClienteValidated runs this before ValidateBudgetTotal, which computes the same chain
        /// again and writes it once more.
        /// </summary>
        private void RefreshBudgetTotals()
        {
            Modelos.Orcamento _orcamento = default;

            try
            {
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                if (_orcamento != null)
                {
                    BudgetCommissionSetter.Invoke(_orcamento, InstanceHolder06210.Apply(SingletonHolder01724.Apply(MarkerSlot110.Apply(SingletonHolder0574.Invoke(_orcamento), new decimal(IntConstants.GetIndex(143664))), InstanceHolder063.Invoke(_orcamento)), IntConstants.GetIndex(143668), IntConstants.GetIndex(143672) != 0));
                    SingletonHolder243.Invoke(_orcamento);

                    LagoonSentinel.Invoke(bsDados);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, _orcamento);
                throw;
            }
        }

        /// <summary>
        /// Order matters: refresh, then validate, and only a passing validation leads to
        /// redistributing payments, so a refused value is not spread over them.
        /// </summary>
        private void OnClienteValidated(object sender, EventArgs e)
        {
            try
            {
                // Holder1317 gates the whole chain on discountEdit2; when it returns false nothing
                // is recomputed.
                if (Holder1317.Invoke(discountEdit2))
                {
                    RefreshBudgetTotals();

                    if (!ValidateBudgetTotal())
                    {
                        return;
                    }

                    DistributePaymentRemainder();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        private void OnFreteChanged(object sender, EventArgs e)
        {
            try
            {
                // Only txtValorFrete is checked here; the recalculation goes through
                // RecalculateBudgetTotal, not RecalculateTotals.
                if (Holder1317.Invoke(txtValorFrete))
                {
                    RecalculateBudgetTotal();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        private void OnDescontoChanged(object sender, EventArgs e)
        {
            try
            {
                // Gated on quantityEdit, not on the discount editor, before ApplyDiscount runs.
                if (Holder1317.Invoke(quantityEdit))
                {
                    ApplyDiscount();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Fecha o orçamento.
        /// </summary>
        private void OnFinalizeClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FinalizeBudget();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The inner catch turns any failure, including the status exception thrown below, into a
        /// message box with text from SingletonHolder12615(ex) and caption 183149, so only failures
        /// inside that handler reach the outer log and rethrow.
        /// </summary>
        private void FinalizeBudget()
        {
            Modelos.Orcamento _orcamento = default;

            try
            {
                try
                {
                    _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                    if (_orcamento != null)
                    {
                        // Counts items from Holder0615 that pass
                        // DelegateCache.Instance.IsItemActive; with none, texts 232446 and 229016
                        // are shown and the record is left unchanged.
                        if (System.Linq.Enumerable.Count(Holder0615.Invoke(_orcamento).Where(new Func<Modelos.OrcamentoItem, bool>(DelegateCache.Instance.IsItemActive))) == 0)
                        {
                            SingletonHolder14520.Apply(StringTable.GetString(232446), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143676), (MessageBoxIcon)IntConstants.GetIndex(143680));
                            return;
                        }

                        // The list from InstanceHolder1414 gets nine status constants; the current
                        // status must be accepted by SingletonHolder00419 against it, or the
                        // method throws with text 232541.
                        List<StatusOrcamentoEnum> status = InstanceHolder1414.Apply();

                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143684));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143688));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143692));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143696));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143700));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143704));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143708));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143712));
                        SingletonHolder832.Invoke(status, (StatusOrcamentoEnum)IntConstants.GetIndex(143716));

                        if (!SingletonHolder00419.Invoke(status, Sentinel0832.Invoke(_orcamento)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(232541));
                        }

                        // default(StatusOrcamentoEnum) is the enum's zero value; only a budget in
                        // that status goes through ProcessBudget, and that happens before
                        // SingletonHolder02721 writes its flag.
                        if (Sentinel0832.Invoke(_orcamento) == default(StatusOrcamentoEnum))
                        {
                            ProcessBudget();
                        }

                        SingletonHolder02721.Invoke(_orcamento, IntConstants.GetIndex(143720) != 0);

                        LagoonSentinel.Invoke(bsDados);

                        UpdateDetailText();
                    }
                }
                catch (Exception ex)
                {
                    SingletonHolder14520.Apply(SingletonHolder12615.Invoke(ex), StringTable.GetString(183149), (MessageBoxButtons)IntConstants.GetIndex(143724), (MessageBoxIcon)IntConstants.GetIndex(143728));
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, _orcamento);
                throw;
            }
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Gives every payment from StaticHolder0593 the same value derived from the ErrorReporter
        /// amount, then adjusts one payment by the gap, computed through SingletonHolder03312,
        /// between that amount and the new sum.
        /// </summary>
        private void DistributePaymentRemainder()
        {
            Modelos.Orcamento _orcamento = default;
            decimal valorParcela = default, diferenca = default;
            IEnumerator<Modelos.OrcamentoPagamento> pagamentos = default;

            try
            {
                _orcamento = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;

                if (_orcamento != null)
                {
                    // Runs only when the payment count from SingletonHolder04516 exceeds a
                    // constant; the count is read again for the division and for the index of the
                    // adjusted payment.
                    if (SingletonHolder04516.Invoke(StaticHolder0593.Invoke(_orcamento)) > IntConstants.GetIndex(143732))
                    {
                        // valorParcela is computed once from the amount and the count passed
                        // through ServiceHolder032, and the loop below assigns it to every
                        // payment.
                        valorParcela = InstanceHolder06210.Apply(SingletonHolder01724.Apply(ErrorReporter.Invoke(_orcamento), ServiceHolder032.Apply(SingletonHolder04516.Invoke(StaticHolder0593.Invoke(_orcamento)))), IntConstants.GetIndex(143736), IntConstants.GetIndex(143740) != 0);

                        pagamentos = HandleRoute.Invoke(StaticHolder0593.Invoke(_orcamento));

                        try
                        {

                            // Hand-written foreach: BeaconSentinel advances, InstanceHolder02612
                            // yields the current payment, and the finally block passes the
                            // enumerator to InstanceHolder08610 even if an assignment throws.
                            while (BeaconSentinel.Invoke(pagamentos))
                            {
                                StaticHolder061.Invoke(InstanceHolder02612.Invoke(pagamentos), valorParcela);
                            }

                        }
                        finally
                        {
                            if (pagamentos != null)
                            {
                                InstanceHolder08610.Invoke(pagamentos);
                            }
                        }


                        // The sum is taken after the loop, so it reflects the equal values just
                        // assigned.
                        diferenca = SingletonHolder03312.Apply(ErrorReporter.Invoke(_orcamento), System.Linq.Enumerable.Sum(StaticHolder0593.Invoke(_orcamento), new Func<Modelos.OrcamentoPagamento, decimal>(DelegateCache.Instance.GetPaymentAmount)));

                        // The payment at index count minus a constant gets its current value from
                        // Sentinel015, combined with diferenca through InstanceHolder0982.
                        Modelos.OrcamentoPagamento ultimoPagamento = Holder1057.Invoke(StaticHolder0593.Invoke(_orcamento), SingletonHolder04516.Invoke(StaticHolder0593.Invoke(_orcamento)) - IntConstants.GetIndex(143744));
                        StaticHolder061.Invoke(ultimoPagamento, InstanceHolder0982.Apply(Sentinel015.Invoke(ultimoPagamento), diferenca));
                    }
                }

                // These two calls sit outside both checks, so they run even when no payment was
                // changed.
                SingletonHolder243.Invoke(_orcamento);

                LagoonSentinel.Invoke(bsDados);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, _orcamento, valorParcela, diferenca, pagamentos);
                throw;
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        private void OnEmailClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
    }
}
