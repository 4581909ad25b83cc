/*
 * Handles the closing step for a budget's payments. Button clicks, key presses and edits to the
 * received and discount fields are routed to methods that recalculate and show the change, update
 * payment controls and the budget label, validate and finalize, or reverse every recorded payment.
 * These methods share the form's budget, payments, AmountPaid, AmountDue, PaymentConfirmed and
 * ForceClose. Each method logs failures through ExceptionLogger, with its arguments and locals,
 * and rethrows. TryFinalizeSale and EstornarPagamentos have an inner catch that shows the error in
 * a message box instead, and EstornarPagamentos deletes inside an NHibernate session and
 * transaction, refreshing the UI only after commit.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Modelos;
using NHibernate;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor
{
    public partial class frmFechamentoVenda : Gestor.Padrao.JanelaSemDados
    {
        #region Processamentos

        /// <summary>
        /// Delegates to ConfirmSale; any failure is logged with the sender and event args, then
        /// rethrown so the caller still sees it.
        /// </summary>
        private void ConfirmButtonClick(object sender, EventArgs e)
        {
            try
            {
                ConfirmSale();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void UpdatePaymentControls()
        {
            try
            {
                // Sets PaymentGroup from a comparison of the budget value with zero; the next
                // statement can override this, so the two must stay in this order.
                Holder1274.Invoke(PaymentGroup, IvoryCompass.Invoke(InstanceHolder1133.Invoke(budget), decimal.Zero));
                // PaymentGroup gets the IntConstants flag instead only when SingletonHolder03312
                // of AmountPaid and AmountDue passes the zero test.
                if (IvoryCompass.Invoke(SingletonHolder03312.Invoke(AmountPaid, AmountDue), decimal.Zero))
                {
                    Holder1274.Invoke(PaymentGroup, IntConstants.GetIndex(114696) != 0);
                }
                // The confirmButton caption uses the same budget-versus-zero test as the first
                // statement, so the caption and the initial PaymentGroup state follow one
                // condition.
                SentinelHolder67.Invoke(confirmButton, IvoryCompass.Invoke(InstanceHolder1133.Invoke(budget), decimal.Zero) ? StringTable.GetString(6433) : StringTable.GetString(37084));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void UpdateBudgetLabel()
        {
            // Declared before the try so the catch can hand whatever values were reached to the
            // logger.
            Orcamento orcamento = default;
            decimal valor = default;
            try
            {
                // The as cast yields null when the binding source's current object is not an
                // Orcamento, and that null flows into the InstanceHolder1133 calls below.
                orcamento = SingletonHolder02725.Invoke(paymentsBindingSource) as Orcamento;
                // The branches differ in status text and in whether the value passes through
                // MarkerSlot110 with decimal.MinusOne before display; both format with the same
                // StringTable format string.
                if (DecimalCheck.Invoke(InstanceHolder1133.Invoke(orcamento), decimal.Zero))
                {
                    SentinelHolder67.Invoke(StatusLabel, StringTable.GetString(171240));
                    LabelControl rotulo = ValueLabel;
                    // Kept in a local because StaticHolder1304 takes the value by ref.
                    valor = MarkerSlot110.Invoke(InstanceHolder1133.Invoke(orcamento), decimal.MinusOne);
                    SentinelHolder67.Invoke(rotulo, StaticHolder1304.Invoke(ref valor, StringTable.GetString(34602)));
                    return;
                }
                SentinelHolder67.Invoke(StatusLabel, StringTable.GetString(36963));
                LabelControl label = ValueLabel;
                valor = InstanceHolder1133.Invoke(orcamento);
                SentinelHolder67.Invoke(label, StaticHolder1304.Invoke(ref valor, StringTable.GetString(34602)));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, orcamento, valor);
                throw;
            }
        }

        /// <summary>
        /// Empty body, so attaching it to an event has no effect.
        /// </summary>
        private void OnNoOpEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns SingletonHolder03312 of AmountPaid and AmountDue when AmountPaid passes the zero
        /// test, otherwise the budget value. ShowChange displays this result and TryFinalizeSale
        /// tests it.
        /// </summary>
        private decimal CalculateChange()
        {
            try
            {
                if (IvoryCompass.Invoke(AmountPaid, decimal.Zero))
                {
                    decimal total = Enumerable.Sum(payments, new Func<OrcamentoPagamento, decimal>(AmountSelectors.SelectorHost.SelectAmount));
                    return SingletonHolder03312.Invoke(AmountPaid, AmountDue);
                }
                return InstanceHolder1133.Invoke(budget);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void ShowChange(object sender, EventArgs e)
        {
            // Declared outside the try so its latest value reaches the logger.
            decimal troco = default;
            try
            {
                TextEdit campo = amountEdit;
                troco = CalculateChange();
                // The change is formatted with a StringTable format string and written to
                // amountEdit, and SingletonHolder08524 is then applied to the same field.
                SentinelHolder67.Invoke(campo, StaticHolder1304.Invoke(ref troco, StringTable.GetString(7402)));
                SingletonHolder08524.Invoke(amountEdit);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, troco);
                throw;
            }
        }

        /// <summary>
        /// Reverses every payment of budget. resetarBinding defaults to true, and passing false
        /// leaves paymentsBindingSource untouched after the commit.
        /// </summary>
        public void EstornarPagamentos(bool resetarBinding = true)
        {
            ISession session = default;
            ITransaction transaction = default;
            IEnumerator<OrcamentoPagamento> enumerator = default;
            OrcamentoPagamento pagamento = default;
            try
            {
                // The session is opened and budget is passed to it before BeginTransaction, so the
                // deletions below run in the same session that holds the budget.
                session = InternalHolder010.OpenSession();
                SingletonHolder1219.Invoke(session);
                InstanceHolder1033.Invoke(session, budget);
                transaction = InstanceHolder11010.BeginTransaction(session);
                try
                {
                    // itemsGrid goes through SingletonHolder01413 before the deletions and through
                    // BriskGrove only after the commit.
                    SingletonHolder01413.Invoke(itemsGrid);
                    enumerator = HandleRoute.Invoke(StaticHolder0593.Invoke(budget));
                    try
                    {
                        // Each payment gets SingletonHolder05922 with a flag, then is deleted
                        // through the session. The enumerator is released in the finally block
                        // even if a deletion throws.
                        while (BeaconSentinel.Invoke(enumerator))
                        {
                            pagamento = InstanceHolder02612.Invoke(enumerator);
                            SingletonHolder05922.Invoke(pagamento, IntConstants.GetIndex(114700) != 0);
                            SingletonHolder13322.DeleteEntity(session, pagamento);
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            InstanceHolder08610.Invoke(enumerator);
                        }
                    }
                    // After the deletions, budget is updated, given null through Sentinel0852 and
                    // passed to the session before the commit.
                    SingletonHolder243.Invoke(budget);
                    Sentinel0852.Invoke(budget, null);
                    object resultado = SingletonHolder933.Invoke(session, budget);
                    // Everything after the commit runs only when it succeeds, so the grid, binding
                    // and payment controls never refresh for a failed reversal.
                    SingletonHolder11818.CommitTransaction(transaction);
                    Sentinel107.Invoke(StaticHolder0593.Invoke(budget));
                    InstanceHolder1033.Invoke(session, budget);
                    BriskGrove.Invoke(itemsGrid);
                    if (resetarBinding)
                    {
                        LagoonSentinel.Invoke(paymentsBindingSource);
                    }
                    UpdatePaymentControls();
                    InstanceHolder0096.Invoke(PaymentMethodLookup);
                }
                catch (Exception ex)
                {
                    if (!Holder1083.IsTransactionActive(transaction))
                    {
                        TransactionRollbacker.RollbackTransaction(transaction);
                    }
                    // Any failure in the inner block ends in a message box and is not rethrown.
                    // The outer catch therefore logs only failures from opening the session,
                    // starting the transaction or showing this message.
                    SingletonHolder14520.Invoke(SingletonHolder12615.Invoke(ex), StringTable.GetString(193505), (MessageBoxButtons)IntConstants.GetIndex(114704), (MessageBoxIcon)IntConstants.GetIndex(114708));
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodException(ex, this, resetarBinding, session, transaction, enumerator, pagamento);
                throw;
            }
        }

        private void ConfirmAndClose(object sender, EventArgs e)
        {
            try
            {
                // The call on the form with the IntConstants flag runs only when the button
                // returned by the message box equals the expected constant.
                if ((int)SingletonHolder14520.Invoke(StringTable.GetString(193566), StringTable.GetString(193505), (MessageBoxButtons)IntConstants.GetIndex(114712), (MessageBoxIcon)IntConstants.GetIndex(114716)) == IntConstants.GetIndex(114720))
                {
                    SingletonHolder07925.Invoke(this, IntConstants.GetIndex(114724) != 0);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Runs three checks in order, each throwing with its own StringTable message: payment
        /// confirmation, the payment sum test and HasUnauthorizedPayment. The first failing check
        /// stops the rest.
        /// </summary>
        private void TryFinalizeSale()
        {
            try
            {
                try
                {
                    if (IvoryCompass.Invoke(CalculateChange(), decimal.Zero))
                    {
                        // PaymentConfirmed is consulted only when the change from CalculateChange
                        // passes the zero test.
                        if (!PaymentConfirmed)
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(193665));
                        }
                    }
                    if (SingletonHolder0179.Invoke(SumPayments(), decimal.Zero))
                    {
                        throw ExceptionFactory.CreateException(StringTable.GetString(193801));
                    }
                    if (HasUnauthorizedPayment())
                    {
                        throw ExceptionFactory.CreateException(StringTable.GetString(193862));
                    }
                    // Reached only when no check threw.
                    MarkerSlot097.Invoke(this, (DialogResult)IntConstants.GetIndex(114728));
                }
                catch (Exception ex)
                {
                    // Validation and other failures are shown in a message box and swallowed, so
                    // OnFinalizeClick and the shortcut handler never see them.
                    SingletonHolder14520.Invoke(SingletonHolder12615.Invoke(ex), StringTable.GetString(193357), (MessageBoxButtons)IntConstants.GetIndex(114732), (MessageBoxIcon)IntConstants.GetIndex(114736));
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Scans every payment of budget without stopping early. If any payment's value from
        /// InstanceHolder1399 and SingletonHolder1365 equals the constant, the result depends on an
        /// InstanceHolder05010 check of budget; otherwise a third constant is returned.
        /// </summary>
        private bool HasUnauthorizedPayment()
        {
            bool encontrado = default;
            IEnumerator<OrcamentoPagamento> enumerator = default;
            try
            {
                encontrado = IntConstants.GetIndex(114740) != 0;
                enumerator = HandleRoute.Invoke(StaticHolder0593.Invoke(budget));
                try
                {
                    while (BeaconSentinel.Invoke(enumerator))
                    {
                        if ((int)SingletonHolder1365.Invoke(InstanceHolder1399.Invoke(InstanceHolder02612.Invoke(enumerator))) == IntConstants.GetIndex(114744))
                        {
                            encontrado = IntConstants.GetIndex(114748) != 0;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        // Releases the enumerator even when reading a payment throws.
                        InstanceHolder08610.Invoke(enumerator);
                    }
                }
                if (encontrado)
                {
                    if (InstanceHolder05010.Invoke(Holder1048.Invoke(budget)))
                    {
                        return IntConstants.GetIndex(114752) != 0;
                    }
                    return IntConstants.GetIndex(114756) != 0;
                }
                return IntConstants.GetIndex(114760) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, encontrado, enumerator);
                throw;
            }
        }

        private decimal SumPayments()
        {
            try
            {
                // Sums SelectTotal, whereas CalculateChange works with SelectAmount.
                // Enumerable.Sum of an empty list is zero, so with no payments TryFinalizeSale
                // compares zero with zero.
                return Enumerable.Sum(payments, new Func<OrcamentoPagamento, decimal>(AmountSelectors.SelectorHost.SelectTotal));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void OnFinalizeClick(object sender, EventArgs e)
        {
            try
            {
                TryFinalizeSale();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Compares the key against three constants in order. The first match is handled and
        /// returns, and any other key is ignored.
        /// </summary>
        private void OnKeyDownShortcuts(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114764))
                {
                    InstanceHolder0096.Invoke(AmountTextBox);
                    return;
                }
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114768))
                {
                    TryFinalizeSale();
                    return;
                }
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114772))
                {
                    // ForceClose is set before the DialogResult call, so whatever reacts to that
                    // call already sees the flag.
                    ForceClose = IntConstants.GetIndex(114776) != 0;
                    MarkerSlot097.Invoke(this, (DialogResult)IntConstants.GetIndex(114780));
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void OnKeyDownConfirm(object sender, KeyEventArgs e)
        {
            try
            {
                // ConfirmSale runs for a single key only. There is no message-box wrapper here, so
                // its exceptions are logged and rethrown.
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114784))
                {
                    ConfirmSale();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void OnPaymentFieldKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Either of two keys leads to InstanceHolder0096 on PaymentMethodLookup when
                // InstanceHolder1297 holds for it, and otherwise on confirmButton.
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114788) || (int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114792))
                {
                    if (InstanceHolder1297.Invoke(PaymentMethodLookup))
                    {
                        InstanceHolder0096.Invoke(PaymentMethodLookup);
                        return;
                    }
                    InstanceHolder0096.Invoke(confirmButton);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void OnReceivedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the Holder1317 check on ReceivedTextBox holds.
                // CommitSecondarySale runs before RefreshCardTotals so the totals include its
                // effect.
                if (Holder1317.Invoke(ReceivedTextBox))
                {
                    CommitSecondarySale();
                    RefreshCardTotals();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void OnDiscountChanged(object sender, EventArgs e)
        {
            try
            {
                // Same gate for DiscountTextBox, with ApplySecondInstallment running before
                // RefreshCardTotals for the same reason.
                if (Holder1317.Invoke(DiscountTextBox))
                {
                    ApplySecondInstallment();
                    RefreshCardTotals();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        private void OnAmountKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same branching as OnPaymentFieldKeyDown, with its own pair of key constants.
                if ((int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114796) || (int)SlotHolder074.Invoke(e) == IntConstants.GetIndex(114800))
                {
                    if (InstanceHolder1297.Invoke(PaymentMethodLookup))
                    {
                        InstanceHolder0096.Invoke(PaymentMethodLookup);
                        return;
                    }
                    InstanceHolder0096.Invoke(confirmButton);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        #endregion
    }
}
