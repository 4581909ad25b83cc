/*
 * Handles the budget (Orcamento) currently bound through bsDados. It shows a status message for
 * that budget, opens its existing service order (OrdemServico) or creates one, deletes a selected
 * budget item inside a transaction, and stores a typed discount or a reworked total. Most methods
 * read the current budget from bsDados, change it, call SingletonHolder243.Recalculate and refresh
 * bsDados so bound controls repaint. Opening a service order goes through ReloadBudgetAfterOrder,
 * which then reads the budget again from the form's session. Every method logs exceptions through
 * ExceptionLogger with its local state and rethrows them. ConvertBudgetToOrder and AddBudgetItem
 * also have an inner catch that shows the error in a message box instead of passing it on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        #region Private Methods

        /// <summary>
        /// Hands the form to SingletonHolder08416.LoadForm when it loads; there is no other setup
        /// here.
        /// </summary>
        private void OnLoadForm(object sender, EventArgs e)
        {
            try
            {
                SingletonHolder08416.LoadForm(this);
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                // A bare throw rethrows the same exception with its original stack trace, so the
                // logging does not hide where the failure happened.
                throw;
            }
        }

        /// <summary>
        /// Every toolbar item click runs UpdateStatus, whichever item was clicked, since e is not
        /// inspected.
        /// </summary>
        private void OnToolbarItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                UpdateStatus();
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Chooses the text of sellerLabel from the current budget's status. Status 0 and four
        /// other status values each have their own message source. They are tested in order and
        /// each match returns, so only one message is written. With no current budget, or a status
        /// that matches none, the label keeps whatever text it had.
        /// </summary>
        private void UpdateStatusMessage(object sender, EventArgs e)
        {
            Orcamento orcamento = null;
            try
            {
                orcamento = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;
                if (orcamento != null)
                {
                    if ((int)Sentinel0832.GetStatus(orcamento) == 0)
                    {
                        SingletonHolder01223.SetText(sellerLabel, Sentinel054.GetMessage());
                        return;
                    }
                    if ((int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143456))
                    {
                        SingletonHolder01223.SetText(sellerLabel, Holder0302.GetMessage());
                        return;
                    }
                    if ((int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143460))
                    {
                        SingletonHolder01223.SetText(sellerLabel, InstanceHolder12011.GetMessage());
                        return;
                    }
                    if ((int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143464))
                    {
                        SingletonHolder01223.SetText(sellerLabel, CobaltMesa.GetMessage());
                        return;
                    }
                    // This status is the last one tested, so it needs no return. It is also the
                    // only one that applies an extra string to the label through
                    // SentinelHolder67.Apply before setting the text.
                    if ((int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143468))
                    {
                        SentinelHolder67.Apply(sellerLabel, StringTable.GetString(230155));
                        SingletonHolder01223.SetText(sellerLabel, GentleBeacon.GetMessage());
                    }
                }
            }
            catch (Exception Erro)
            {
                // orcamento is still null here if GetCurrent itself failed, so the log may carry a
                // null budget.
                ExceptionLogger.LogExecuteException(Erro, this, sender, e, orcamento);
                throw;
            }
        }

        /// <summary>
        /// Called from a toolbar item. If the current budget already has a service order, the user
        /// can confirm to open the existing one. Otherwise, after confirmation, a new order is
        /// created from the budget. Either way ReloadBudgetAfterOrder opens the order and rebinds
        /// the budget.
        /// </summary>
        private void ConvertBudgetToOrder(object sender, ItemClickEventArgs e)
        {
            Orcamento orcamento = null;
            OrdemServico ordemServico = null;
            OrdemServico ordemServicoExistente = null;
            try
            {
                try
                {
                    // The form's session is prepared before the budget and its service order are
                    // read.
                    SingletonHolder1219.PrepareSession(SingletonHolder09622.GetSession(this));
                    orcamento = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;
                    // Whether this returns an order decides between the two confirmation branches
                    // below.
                    ordemServico = Holder0205.GetServiceOrder(orcamento);
                    SingletonHolder12410.RegisterForm(this);
                    if (orcamento != null)
                    {
                        if (ordemServico != null)
                        {
                            // The existing order found here from the budget, not ordemServico, is
                            // what gets opened.
                            ordemServicoExistente = Holder0686.FindServiceOrder(orcamento, IntConstants.GetIndex(143472) != 0);
                            // Only the one matching dialog result goes on; any other answer leaves
                            // the budget and its order untouched.
                            if ((int)Holder0333.Show(StringTable.GetString(232034), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143476), (MessageBoxIcon)IntConstants.GetIndex(143480), (MessageBoxDefaultButton)IntConstants.GetIndex(143484)) == IntConstants.GetIndex(143488))
                            {
                                ReloadBudgetAfterOrder(ordemServicoExistente, orcamento);
                            }
                        }
                        else if ((int)Holder0333.Show(StringTable.GetString(232178), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143492), (MessageBoxIcon)IntConstants.GetIndex(143496), (MessageBoxDefaultButton)IntConstants.GetIndex(143500)) == IntConstants.GetIndex(143504))
                        {
                            if (ordemServico == null)
                                // Insere uma nova OS caso não existir
                                ordemServico = ServiceOrderFactory.CreateServiceOrder(orcamento);
                            ReloadBudgetAfterOrder(ordemServico, orcamento);
                        }
                    }
                }
                catch (Exception Erro)
                {
                    // Failures during conversion are shown to the user and swallowed. The outer
                    // catch only sees exceptions raised while showing this message.
                    SingletonHolder14520.Show(SingletonHolder12615.GetErrorMessage(Erro), StringTable.GetString(232253), (MessageBoxButtons)IntConstants.GetIndex(143508), (MessageBoxIcon)IntConstants.GetIndex(143512));
                }
            }
            catch (Exception Erro)
            {
                // Any of the three locals may still be null, depending on how far the conversion
                // got before failing.
                ExceptionLogger.LogConversionError(Erro, this, sender, e, orcamento, ordemServico, ordemServicoExistente);
                throw;
            }
        }

        /// <summary>
        /// Opens the service order on the main form, marks DadosAlterados, and reads the budget
        /// again by its id from the form's session. It then loads that copy into the form, or
        /// reloads all records when the budget is no longer found.
        /// </summary>
        private void ReloadBudgetAfterOrder(OrdemServico ordemServico, Orcamento orcamento)
        {
            Orcamento orcamentoReferente = null;
            try
            {
                StaticHolder0482.OpenServiceOrder(SingletonHolder12619.GetMainForm(), ordemServico, IntConstants.GetIndex(143516) != 0);
                SingletonHolder1219.PrepareSession(SingletonHolder09622.GetSession(this));
                // ISession.Get returns null when no row has this id, which sends control to the
                // full reload branch.
                orcamentoReferente = SingletonHolder09622.GetSession(this).Get<Orcamento>(SharedHolder127.GetId(orcamento));
                DadosAlterados = IntConstants.GetIndex(143520) != 0;
                if (orcamentoReferente == null)
                {
                    SingletonHolder27.ReloadRecords(this);
                    return;
                }
                SingletonHolder11322.LoadBudget(this, orcamentoReferente);
                // Resets bsDados so bound controls read from the budget just loaded instead of the
                // old instance.
                Holder27.ResetBindings(bsDados, IntConstants.GetIndex(143524) != 0);
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogExecuteException(Erro, this, ordemServico, orcamento, orcamentoReferente);
                throw;
            }
        }

        /// <summary>
        /// On one specific key, and only when itemsGridView2 has rows, deletes a selected item of
        /// the current budget after the user confirms. It optionally writes an item log,
        /// recalculates and saves the budget, commits, and then drops the item from the in-memory
        /// collection.
        /// </summary>
        private void AddBudgetItem(object sender, KeyEventArgs e)
        {
            Orcamento orcamento = null;
            ISession session = null;
            OrcamentoItem orcamentoItem = null;
            ITransaction transaction = null;
            OrcamentoItemLog orcamentoItemLog = null;
            try
            {
                if ((int)SlotHolder074.GetKeyCode(e) == IntConstants.GetIndex(143528))
                {
                    if (ServiceHolder016.GetRowCount(itemsGridView2) > IntConstants.GetIndex(143532))
                    {
                        orcamento = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;
                        // Nothing happens when there is no budget or when the budget has either of
                        // the two excluded statuses.
                        if (orcamento == null || (int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143536) || (int)Sentinel0832.GetStatus(orcamento) == IntConstants.GetIndex(143540))
                            return;
                        if ((int)Holder0333.Show(StringTable.GetString(232290), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143544), (MessageBoxIcon)IntConstants.GetIndex(143548), (MessageBoxDefaultButton)IntConstants.GetIndex(143552)) == IntConstants.GetIndex(143556))
                        {
                            // A fresh session is opened for this delete, not the form's session,
                            // and the budget is attached to it so it can be saved in the same
                            // transaction.
                            session = InternalHolder010.OpenSession();
                            SingletonHolder1219.PrepareSession(session);
                            InstanceHolder1033.AttachEntity(session, orcamento);
                            // The item is taken from the selected-row array at the position given
                            // by IntConstants, so at least that many rows must be selected.
                            orcamentoItem = GridRowAccessor.GetRow(itemsGridView2, InstanceHolder1203.GetSelectedRows(itemsGridView2)[IntConstants.GetIndex(143560)]) as OrcamentoItem;
                            transaction = InstanceHolder11010.BeginTransaction(session);
                            try
                            {
                                // The item log is written only when the configuration enables it.
                                // It copies the item's fields and id before the delete and is
                                // saved in the same transaction, so it commits or rolls back
                                // together with the delete.
                                if (DuskyLantern.IsLogEnabled(AppInfo.Configuracao))
                                {
                                    orcamentoItemLog = InternalHolder093.CreateItemLog();
                                    SingletonHolder13221.Set(orcamentoItemLog, InstanceHolder00212.Get(orcamentoItem));
                                    SingletonHolder00521.Set(orcamentoItemLog, SingletonHolder01025.Get(orcamentoItem));
                                    SingletonHolder0633.Set(orcamentoItemLog, SingletonHolder01518.Get(orcamentoItem));
                                    FrostyHarbor.Set(orcamentoItemLog, SingletonHolder05716.Get(orcamentoItem));
                                    SingletonHolder0769.Set(orcamentoItemLog, SharedHolder127.GetId(orcamentoItem));
                                    Holder1178.Set(orcamentoItemLog, StringTable.GetString(232341));
                                    SingletonHolder05617.Set(orcamentoItemLog, orcamento);
                                    SingletonHolder933.Save(session, orcamentoItemLog);
                                }
                                SingletonHolder13322.DeleteEntity(session, orcamentoItem);
                                Holder0464.Set(orcamentoItem, IntConstants.GetIndex(143564) != 0);
                                // The budget is recalculated and saved after the delete and the
                                // flag change on the item, so its totals are stored in the same
                                // transaction.
                                SingletonHolder243.Recalculate(orcamento);
                                SingletonHolder933.Save(session, orcamento);
                                // The audit message is formatted with the item id and its product
                                // id. The item object is still readable after DeleteEntity.
                                SlotHolder082.WriteLog(this, StringTable.GetString(176675), StringTable.GetString(232358),
                                                       SingletonHolder03911.Format(StringTable.GetString(232383),
                                                                                   SharedHolder127.GetId(orcamentoItem),
                                                                                   SharedHolder127.GetId(Holder1326.GetProduct(orcamentoItem))),
                                                       "");
                                // The budget's Items collection and bsDados are changed only after
                                // the commit succeeds. A failed commit leaves the item still
                                // listed in memory.
                                SingletonHolder11818.CommitTransaction(transaction);
                                SingletonHolder1388.Remove(Holder0615.GetItems(orcamento), orcamentoItem);
                                InstanceHolder1033.AttachEntity(session, orcamento);
                                LagoonSentinel.Refresh(bsDados);
                            }
                            catch (Exception Erro)
                            {
                                if (!Holder1083.IsTransactionActive(transaction))
                                    TransactionRollbacker.RollbackTransaction(transaction);
                                // Errors inside the transaction are shown in a message box and not
                                // rethrown, so the outer catch does not log them.
                                SingletonHolder14520.Show(SingletonHolder12615.GetErrorMessage(Erro), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143568), (MessageBoxIcon)IntConstants.GetIndex(143572));
                            }
                        }
                    }
                }
            }
            catch (Exception Erro)
            {
                // The logger receives every local, including the session and transaction, each
                // possibly null depending on where the failure occurred.
                ExceptionLogger.LogItemError(Erro, this, sender, e, orcamento, session, orcamentoItem, transaction, orcamentoItemLog);
                throw;
            }
        }

        private void OnGridKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        private void OnToolbarButtonClick(object sender, ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Parses the text of inputTextEdit as an amount in the budget's currency, rounds it,
        /// stores it as the budget's discount, then recalculates and refreshes bsDados. Empty text
        /// or no current budget makes it do nothing, while a parse failure reaches the catch and is
        /// rethrown.
        /// </summary>
        private void ApplyDiscountFromText()
        {
            Orcamento orcamento = null;
            try
            {
                orcamento = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;
                if (!StringEmptyChecker.IsEmpty(InstanceHolder148.GetText(inputTextEdit)) && orcamento != null)
                {
                    InstanceHolder1008.SetDiscount(orcamento, InstanceHolder06210.Round(InstanceHolder1093.ParseAmount(InstanceHolder148.GetText(inputTextEdit), InstanceHolder063.GetCurrency(orcamento)), IntConstants.GetIndex(143576), IntConstants.GetIndex(143580) != 0));
                    SingletonHolder243.Recalculate(orcamento);
                    LagoonSentinel.Refresh(bsDados);
                }
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogSetterError(Erro, this, orcamento);
                throw;
            }
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        private void OnDiscountKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only one specific key applies the discount; every other key passes through
                // untouched.
                if ((int)SlotHolder074.GetKeyCode(e) == IntConstants.GetIndex(143584))
                {
                    ApplyDiscountFromText();
                }
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Acts only while inputTextEdit is being edited. Totals are recalculated first, and a
        /// false result from ValidateAmountField stops the run before DistributePaymentRemainder.
        /// </summary>
        private void OnCodeChanged(object sender, EventArgs e)
        {
            try
            {
                if (Holder1317.IsEditing(inputTextEdit))
                {
                    RecalculateTotals();
                    if (!ValidateAmountField())
                        return;
                    DistributePaymentRemainder();
                }
            }
            catch (Exception Erro)
            {
                ExceptionLogger.LogError(Erro, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Takes the budget's total from DeltaSentinel, turns it into text, and combines it with a
        /// string from the table. That text is parsed back in the budget's currency and stored as
        /// the total, and the budget is then recalculated.
        /// </summary>
        private void RecalculateBudgetTotal()
        {
            Orcamento orcamento = null;
            decimal valorTotal = 0;
            try
            {
                orcamento = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;
                if (orcamento != null)
                {
                    Orcamento orcamentoAtual = orcamento;
                    valorTotal = DeltaSentinel.GetTotal(orcamento);
                    // valorTotal is passed by ref to ToText, so that call may change the local
                    // value that the catch logs.
                    Holder0846.SetTotal(orcamentoAtual, InstanceHolder1093.ParseAmount(ServiceHolder056.Combine(SingletonHolder10119.ToText(ref valorTotal), StringTable.GetString(193224)), InstanceHolder063.GetCurrency(orcamento)));
                    SingletonHolder243.Recalculate(orcamento);
                }
            }
            catch (Exception Erro)
            {
                // valorTotal is logged as 0 when the failure happened before the total was read.
                ExceptionLogger.LogError(Erro, this, orcamento, valorTotal);
                throw;
            }
        }

        #endregion Private Methods
    }
}
