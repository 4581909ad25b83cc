/*
 * Manages the installment invoices of the purchase order currently selected in bsDados.
 * AdicionarFatura reads the payment title, amount, situation, interval, installment count and
 * order date from the editors and validates them. It then creates one PedidoCompraFatura per
 * installment inside a single NHibernate transaction, computing each due date and attaching each
 * invoice to the order. RemoveSelectedInvoice deletes the invoice focused in invoiceGrid after a
 * confirmation dialog, and HandleKeyDown triggers it from the keyboard. After either change,
 * UpdateTotal writes the order total minus the invoiced sum into amountEdit, so the next entry
 * starts from what is still unbilled.
 */
using Singletons;

namespace Gestor
{
    public partial class frmPedidoCompra : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Creates the invoices described by the entry fields for the current order. Validation
        /// failures are thrown inside the transaction block and end up in a message box, not in the
        /// caller. Any other failure is logged together with every local variable and then
        /// rethrown.
        /// </summary>
        public void AdicionarFatura()
        {
            // All working values are declared up front so that the outer catch can log whatever
            // state they held when the failure happened.
            Gestor.Modelos.PedidoCompra pedido = default;
            NHibernate.ITransaction transaction = default;
            Gestor.Modelos.Titulo titulo = default;
            decimal amount = default;
            string situacao = default;
            int interval = default, installmentCount = default;
            decimal installmentAmount = default;
            int installment = default;
            Gestor.Modelos.PedidoCompraFatura fatura = default;
            System.DateTime dueMonth = default;
            int daysInMonth = default;
            System.DateTime baseDate = default;
            try
            {
                // A null current item, or an order whose status or SituacaoAtual does not pass the
                // checks below, makes the method do nothing at all, with no message.
                pedido = Singletons.SingletonHolder02725.GetCurrent(bsDados) as Gestor.Modelos.PedidoCompra;
                if (pedido != null)
                {
                    if ((int)Singletons.InstanceHolder1202.GetStatus(pedido) == 0 && (int)SituacaoAtual != Singletons.IntConstants.GetIndex(11040))
                    {
                        // Everything from here to the commit shares one transaction, so the
                        // invoices and the order update are committed only together.
                        transaction = Singletons.InstanceHolder11010.BeginTransaction(Singletons.SingletonHolder09622.GetSession(this));
                        try
                        {
                            titulo = Singletons.SingletonHolder07213.GetEditValue(lookUpFormaPagamento) as Gestor.Modelos.Titulo;
                            if (titulo == null)
                            {
                                throw Singletons.ExceptionFactory.CreateException(Singletons.StringTable.GetString(27570));
                            }
                            amount = default(decimal);
                            // amount is zeroed before parsing, so text that does not parse cannot
                            // get past the check that requires a value above zero.
                            Singletons.SingletonHolder00113.TryParseDecimal(Singletons.InstanceHolder148.GetText(amountEdit), ref amount);
                            if (Singletons.SingletonHolder0179.IsLessThanOrEqual(amount, decimal.Zero))
                            {
                                throw Singletons.ExceptionFactory.CreateException(Singletons.StringTable.GetString(27627));
                            }
                            situacao = null;
                            // The situation text is stored as is on every invoice created below.
                            situacao = Singletons.InstanceHolder148.GetText(comboSituacao);
                            if (situacao == null)
                            {
                                throw Singletons.ExceptionFactory.CreateException(Singletons.StringTable.GetString(27710));
                            }
                            // interval gets a default value first, which stays in place if the
                            // editor text does not parse.
                            interval = Singletons.IntConstants.GetIndex(11044);
                            // In the month-based due-date branch below, interval is used as a day
                            // of the month; in the other branch it is a count of days between
                            // installments.
                            Singletons.Holder39.TryParseInt(Singletons.InstanceHolder148.GetText(intervalEdit), ref interval);
                            // For the comboTipo selection checked here, a zero interval is
                            // rejected before any invoice is built.
                            if (Singletons.Sentinel082.GetSelectedIndex(comboTipo) == Singletons.IntConstants.GetIndex(11048) && interval == 0)
                            {
                                throw Singletons.ExceptionFactory.CreateException(Singletons.StringTable.GetString(27779));
                            }
                            installmentCount = Singletons.IntConstants.GetIndex(11052);
                            // installmentCount likewise keeps its default if parsing fails, and
                            // values at or below the checked bound are rejected.
                            Singletons.Holder39.TryParseInt(Singletons.InstanceHolder148.GetText(installmentCountEdit), ref installmentCount);
                            if (installmentCount <= Singletons.IntConstants.GetIndex(11056))
                            {
                                throw Singletons.ExceptionFactory.CreateException(Singletons.StringTable.GetString(27866));
                            }
                            // An order with Id 0 has not been saved yet, so it is saved first, in
                            // this same transaction, so that the invoices linked to it below refer
                            // to a persisted order.
                            if (Singletons.SharedHolder127.GetId(pedido) == 0)
                            {
                                Singletons.SingletonHolder933.Save(Singletons.SingletonHolder09622.GetSession(this), pedido);
                            }
                            // installmentAmount stays zero unless installmentCount is above the
                            // bound checked on the next line.
                            installmentAmount = default(decimal);
                            if (installmentCount > Singletons.IntConstants.GetIndex(11060))
                            {
                                // With comboSituacao at index 0, the rounded amountEdit value is
                                // divided by installmentCount and rounded again; for example, 100
                                // over 4 installments gives 25 each. With any other selection,
                                // every installment carries the full rounded amount. The value is
                                // read again from amountEdit here, not taken from the parsed
                                // amount.
                                installmentAmount = Singletons.Sentinel082.GetSelectedIndex(comboSituacao) == 0 ? Singletons.SingletonHolder11626.Round(Singletons.SingletonHolder01724.Divide(Singletons.SingletonHolder11626.Round(Singletons.SingletonHolder07213.GetEditValue(amountEdit), Singletons.IntConstants.GetIndex(11072), Singletons.IntConstants.GetIndex(11076) != 0), Singletons.ServiceHolder032.ToDecimal(installmentCount)), Singletons.IntConstants.GetIndex(11080), Singletons.IntConstants.GetIndex(11084) != 0) : Singletons.SingletonHolder11626.Round(Singletons.SingletonHolder07213.GetEditValue(amountEdit), Singletons.IntConstants.GetIndex(11064), Singletons.IntConstants.GetIndex(11068) != 0);
                            }
                            installment = Singletons.IntConstants.GetIndex(11088);
                            // The bound is inclusive, so the loop builds one invoice per
                            // installment number up to and including installmentCount.
                            for (; installment <= installmentCount; installment += Singletons.IntConstants.GetIndex(11108))
                            {
                                fatura = Singletons.SingletonHolder1176.Create();
                                Singletons.StaticHolder0942.SetInstallment(fatura, installment);
                                Singletons.Holder0286.SetSituacao(fatura, situacao);
                                Singletons.StaticHolder0752.SetInstallmentCount(fatura, installmentCount);
                                Singletons.SelfHolder022.SetInterval(fatura, interval);
                                Singletons.SingletonHolder0099.SetTitulo(fatura, titulo);
                                Singletons.SingletonHolder1210.SetAmount(fatura, installmentAmount);
                                // The installment matched here is due on the order date itself,
                                // whatever comboTipo says.
                                if (installment == Singletons.IntConstants.GetIndex(11092))
                                {
                                    Singletons.SingletonHolder01514.SetDueDate(fatura, Singletons.SingletonHolder04220.GetDateTime(dataPedidoDateEdit));
                                }
                                else if (Singletons.Sentinel082.GetSelectedIndex(comboTipo) == 0)
                                {
                                    // Month-based schedule. A date is built from the order date's
                                    // year and month with a fixed day. It is moved forward by the
                                    // installment's offset in months, and the day of that month is
                                    // set to interval.
                                    baseDate = Singletons.SingletonHolder04220.GetDateTime(dataPedidoDateEdit);
                                    int year = Singletons.SingletonHolder4.GetYear(ref baseDate);
                                    baseDate = Singletons.SingletonHolder04220.GetDateTime(dataPedidoDateEdit);
                                    baseDate = new System.DateTime(year, Singletons.InstanceHolder1132.GetMonth(ref baseDate), Singletons.IntConstants.GetIndex(11096));
                                    dueMonth = Singletons.JuniperHolder.AddMonths(ref baseDate, installment - Singletons.IntConstants.GetIndex(11100));
                                    // Capping the day at daysInMonth keeps the DateTime
                                    // constructor from throwing; for example, an interval of 31 in
                                    // a 28-day February gives day 28.
                                    daysInMonth = Singletons.DefaultHolder076.DaysInMonth(Singletons.SingletonHolder4.GetYear(ref dueMonth), Singletons.InstanceHolder1132.GetMonth(ref dueMonth));
                                    Singletons.SingletonHolder01514.SetDueDate(fatura, new System.DateTime(Singletons.SingletonHolder4.GetYear(ref dueMonth), Singletons.InstanceHolder1132.GetMonth(ref dueMonth), interval <= daysInMonth ? interval : daysInMonth));
                                }
                                else
                                {
                                    // Day-based schedule. The due date is the order date plus the
                                    // installment offset times interval days; an offset of 2 with
                                    // an interval of 30 falls 60 days after the order date.
                                    baseDate = Singletons.SingletonHolder04220.GetDateTime(dataPedidoDateEdit);
                                    Singletons.SingletonHolder01514.SetDueDate(fatura, Singletons.SingletonHolder85.AddDays(ref baseDate, (installment - Singletons.IntConstants.GetIndex(11104)) * interval));
                                }
                                // Each invoice is linked to the order, saved, added to the order's
                                // Faturas collection, and the order is updated. UpdateTotal sums
                                // that collection afterwards.
                                Singletons.PurchaseOrderLinker.SetPedidoCompra(fatura, pedido);
                                Singletons.SingletonHolder933.Save(Singletons.SingletonHolder09622.GetSession(this), fatura);
                                Singletons.CollectionAdder.Add(Singletons.SentinelHolder12.GetFaturas(pedido), fatura);
                                Singletons.SingletonHolder145.Update(Singletons.SingletonHolder09622.GetSession(this), pedido);
                            }
                            // The commit happens only after the whole loop, so a failure on any
                            // installment leaves the transaction uncommitted and reaches the catch
                            // below.
                            Singletons.SingletonHolder11818.CommitTransaction(transaction);
                        }
                        catch (System.Exception error)
                        {
                            // The error is reported in a message box and not rethrown, so the
                            // refresh, field reset and total update below still run after a
                            // failure.
                            if (!Singletons.Holder1083.IsTransactionActive(transaction))
                            {
                                Singletons.TransactionRollbacker.RollbackTransaction(transaction);
                            }
                            Singletons.SingletonHolder14520.Show(Singletons.SingletonHolder12615.GetMessage(error), Singletons.StringTable.GetString(27440), (System.Windows.Forms.MessageBoxButtons)Singletons.IntConstants.GetIndex(11112), (System.Windows.Forms.MessageBoxIcon)Singletons.IntConstants.GetIndex(11116));
                        }
                        // ClearFields empties amountEdit, and UpdateTotal then refills it with the
                        // remaining unbilled value, so these two calls must stay in this order.
                        Singletons.LagoonSentinel.Refresh(bsDados);
                        ClearFields();
                        UpdateTotal(pedido);
                        Singletons.InstanceHolder0096.Focus(lookUpFormaPagamento);
                    }
                }
            }
            catch (System.Exception error)
            {
                // Packs every local variable into an array, in declaration order, for the
                // exception log; throw afterwards keeps the original stack trace.
                object[] locals = new object[Singletons.IntConstants.GetIndex(11120)];
                locals[Singletons.IntConstants.GetIndex(11124)] = this;
                locals[Singletons.IntConstants.GetIndex(11128)] = pedido;
                locals[Singletons.IntConstants.GetIndex(11132)] = transaction;
                locals[Singletons.IntConstants.GetIndex(11136)] = titulo;
                locals[Singletons.IntConstants.GetIndex(11140)] = amount;
                locals[Singletons.IntConstants.GetIndex(11144)] = situacao;
                locals[Singletons.IntConstants.GetIndex(11148)] = interval;
                locals[Singletons.IntConstants.GetIndex(11152)] = installmentCount;
                locals[Singletons.IntConstants.GetIndex(11156)] = installmentAmount;
                locals[Singletons.IntConstants.GetIndex(11160)] = installment;
                locals[Singletons.IntConstants.GetIndex(11164)] = fatura;
                locals[Singletons.IntConstants.GetIndex(11168)] = dueMonth;
                locals[Singletons.IntConstants.GetIndex(11172)] = daysInMonth;
                locals[Singletons.IntConstants.GetIndex(11176)] = baseDate;
                Singletons.ExceptionLogger.LogException(error, locals);
                throw;
            }
        }

        /// <summary>
        /// Deletes the invoice focused in invoiceGrid from the current order. It needs a non-null
        /// order whose SituacaoAtual and status pass the checks, and the user must confirm the
        /// dialog.
        /// </summary>
        private void RemoveSelectedInvoice()
        {
            Gestor.Modelos.PedidoCompra pedido = default;
            Gestor.Modelos.PedidoCompraFatura fatura = default;
            NHibernate.ITransaction transaction = default;
            try
            {
                pedido = Singletons.SingletonHolder02725.GetCurrent(bsDados) as Gestor.Modelos.PedidoCompra;
                fatura = Singletons.MoorHolder.GetFocusedRow(invoiceGrid) as Gestor.Modelos.PedidoCompraFatura;
                if (fatura != null)
                {
                    // Without a focused invoice, a current order, or an allowed state, the method
                    // returns silently.
                    if (pedido != null && (int)SituacaoAtual != Singletons.IntConstants.GetIndex(11180))
                    {
                        if ((int)Singletons.InstanceHolder1202.GetStatus(pedido) == 0)
                        {
                            // The transaction is opened only when the dialog result matches the
                            // expected button; any other answer leaves everything unchanged.
                            if ((int)Singletons.SingletonHolder14520.Show(Singletons.StringTable.GetString(27959), Singletons.StringTable.GetString(28038), (System.Windows.Forms.MessageBoxButtons)Singletons.IntConstants.GetIndex(11184), (System.Windows.Forms.MessageBoxIcon)Singletons.IntConstants.GetIndex(11188)) == Singletons.IntConstants.GetIndex(11192))
                            {
                                transaction = Singletons.InstanceHolder11010.BeginTransaction(Singletons.SingletonHolder09622.GetSession(this));
                                try
                                {
                                    // Only an invoice with an Id above the bound is deleted
                                    // through the session. An invoice that was never saved is
                                    // simply removed from the order's collection.
                                    if (Singletons.SharedHolder127.GetId(fatura) > Singletons.IntConstants.GetIndex(11196))
                                    {
                                        Singletons.SingletonHolder13322.DeleteEntity(Singletons.SingletonHolder09622.GetSession(this), fatura);
                                    }
                                    // Removing the invoice from Faturas and updating the order
                                    // keeps the in-memory collection in step with the deleted row
                                    // before the commit.
                                    Singletons.Holder0236.Remove(Singletons.SentinelHolder12.GetFaturas(pedido), fatura);
                                    Singletons.SingletonHolder145.Update(Singletons.SingletonHolder09622.GetSession(this), pedido);
                                    Singletons.SingletonHolder11818.CommitTransaction(transaction);
                                }
                                catch (System.Exception error)
                                {
                                    // As when adding, an error is shown to the user and not
                                    // rethrown, so the total and the binding refresh below still
                                    // run.
                                    if (!Singletons.Holder1083.IsTransactionActive(transaction))
                                    {
                                        Singletons.TransactionRollbacker.RollbackTransaction(transaction);
                                    }
                                    Singletons.SingletonHolder14520.Show(Singletons.SingletonHolder12615.GetMessage(error), Singletons.StringTable.GetString(27440), (System.Windows.Forms.MessageBoxButtons)Singletons.IntConstants.GetIndex(11200), (System.Windows.Forms.MessageBoxIcon)Singletons.IntConstants.GetIndex(11204));
                                }
                                UpdateTotal(pedido);
                                Singletons.LagoonSentinel.Refresh(bsDados);
                            }
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                Singletons.ExceptionLogger.LogExecuteException(error, this, pedido, fatura, transaction);
                throw;
            }
        }

        /// <summary>
        /// Recomputes the amount still to be invoiced and writes it into amountEdit. Each invoice's
        /// value comes from AmountCache.Instance.GetInvoiceAmount.
        /// </summary>
        private void UpdateTotal(Gestor.Modelos.PedidoCompra pedido)
        {
            decimal billed = default;
            try
            {
                // An order with no invoices sums to zero.
                billed = System.Linq.Enumerable.Sum<Gestor.Modelos.PedidoCompraFatura>((System.Collections.Generic.IEnumerable<Gestor.Modelos.PedidoCompraFatura>)Singletons.SentinelHolder12.GetFaturas(pedido), new System.Func<Gestor.Modelos.PedidoCompraFatura, decimal>(AmountCache.Instance.GetInvoiceAmount));
                // When the comparison of billed against the order total holds, the difference is
                // shown; for example, a total of 500 with 200 invoiced shows 300. Otherwise
                // amountEdit gets a fixed constant.
                if (Singletons.DecimalComparer.CompareAmounts(billed, Singletons.InstanceHolder057.GetTotal(pedido)))
                {
                    Singletons.InstanceHolder0972.SetEditValue(amountEdit, Singletons.SingletonHolder03312.Subtract(Singletons.InstanceHolder057.GetTotal(pedido), billed));
                    return;
                }
                Singletons.InstanceHolder0972.SetEditValue(amountEdit, Singletons.IntConstants.GetConstant(11208));
            }
            catch (System.Exception error)
            {
                Singletons.ExceptionLogger.LogMethodException(error, this, pedido, billed);
                throw;
            }
        }

        /// <summary>
        /// Resets every entry editor to its starting value after each add, including the order
        /// date, which is set to the current time from GetNow.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                Singletons.InstanceHolder0972.SetEditValue(lookUpFormaPagamento, null);
                // amountEdit is set to null here and is expected to be filled again by
                // UpdateTotal.
                Singletons.InstanceHolder0972.SetEditValue(amountEdit, null);
                Singletons.InstanceHolder0972.SetEditValue(comboSituacao, Singletons.StringTable.GetString(28103));
                Singletons.InstanceHolder0972.SetEditValue(installmentCountEdit, Singletons.IntConstants.GetIndex(11216));
                Singletons.InstanceHolder0972.SetEditValue(dataPedidoDateEdit, Singletons.SingletonHolder443.GetNow());
                Singletons.InstanceHolder0972.SetEditValue(intervalEdit, Singletons.IntConstants.GetIndex(11220));
                Singletons.InstanceHolder0972.SetEditValue(comboTipo, Singletons.StringTable.GetString(28114));
            }
            catch (System.Exception error)
            {
                Singletons.ExceptionLogger.LogGetterError(error, this);
                throw;
            }
        }

        /// <summary>
        /// On form load, the form instance is handed to the initializer; any failure is logged with
        /// the sender and event args and then rethrown.
        /// </summary>
        private void HandleFormLoad(object sender, System.EventArgs e)
        {
            try
            {
                Singletons.SingletonHolder0294.Initialize(this);
            }
            catch (System.Exception error)
            {
                Singletons.ExceptionLogger.LogMethodException(error, this, sender, e);
                throw;
            }
        }

        private void HandleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only the key code matched here starts a removal, and RemoveSelectedInvoice still
                // asks for confirmation before deleting anything.
                if ((int)Singletons.SlotHolder074.GetKeyCode(e) == Singletons.IntConstants.GetIndex(11224))
                {
                    RemoveSelectedInvoice();
                }
            }
            catch (System.Exception error)
            {
                Singletons.ExceptionLogger.LogMethodException(error, this, sender, e);
                throw;
            }
        }
    }
}
