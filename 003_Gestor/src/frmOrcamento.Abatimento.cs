/*
 * Takes a product code and an amount from the form, then subtracts that amount from the values of
 * the current budget's items that refer to that product. It works through the items in enumeration
 * order until the amount is used up. Items whose whole value is consumed are collected and removed
 * after the pass, while a partly consumed item has its value, total and dependent fields
 * recomputed and is saved. BudgetSaveContext2 carries the loaded product and a minimum value to
 * the item predicates used for filtering. All writes of one run happen inside one NHibernate
 * ITransaction that is committed before the budget is refreshed and the form rebinds; inner
 * failures roll back and show a message, while earlier failures are logged with a snapshot of the
 * locals and rethrown.
 */
using Gestor.Modelos;
using NHibernate;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmOrcamento : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Stops without opening a transaction when the code is empty, no product is found, the
        /// budget has one of two blocked statuses, it has no items, or the amount exceeds the
        /// matching items' value. When the converted amount is not above zero, nothing happens and
        /// no message is shown.
        /// </summary>
        private void SaveBudgetItems()
        {
            // Every local is declared before the outer try so the outer catch can copy each one,
            // including partly built state, into the log record.
            int productId = default;
            decimal amount = default;
            Orcamento budget = default;
            List<OrcamentoItem> itemsToRemove = default;
            decimal itemsValue = default, itemsTotal = default;
            ITransaction transaction = default;
            IEnumerator<OrcamentoItem> enumerator = default;
            Func<OrcamentoItem, bool> itemFilter = default;
            OrcamentoItem item = default;
            List<OrcamentoItem>.Enumerator removeEnumerator = default;
            OrcamentoItem removeItem = default;
            ITransaction transaction2 = default;
            OrcamentoItem item2 = default, removeItem2 = default;

            try
            {
                // The context is created per call; its Product and MinimumValue are filled below
                // and read by the IsSameProduct, HasMatchingValue and HasEqualValue predicates, so
                // both must be set before any filter runs.
                var context = new BudgetSaveContext2();

                // An empty product code stops the run with a message and puts focus back on the
                // code box, before any parse or lookup.
                if (StringEmptyChecker.IsEmpty(InstanceHolder148.GetText(codeEdit)))
                {
                    SingletonHolder14520.Show(StringTable.GetString(229265), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143260), (MessageBoxIcon)IntConstants.GetIndex(143264));
                    InstanceHolder0096.Focus(codeEdit);
                    return;
                }

                // productId is seeded from a constant before the parse call, so that seed is what
                // reaches Load if the parse leaves it unchanged.
                productId = IntConstants.GetIndex(143268);
                Holder39.TryParse(InstanceHolder148.GetText(codeEdit), ref productId);
                context.Product = SingletonHolder04421.Load(productId, IntConstants.GetIndex(143272) != 0, null);

                // A null result means no product matched the code; the run stops with a message
                // and focus returns to the code box.
                if (context.Product == null)
                {
                    SingletonHolder14520.Show(StringTable.GetString(229348), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143276), (MessageBoxIcon)IntConstants.GetIndex(143280));
                    InstanceHolder0096.Focus(codeEdit);
                    return;
                }

                amount = default(decimal);
                SingletonHolder00113.TryParse(InstanceHolder148.GetText(amountEdit), ref amount);
                // The parsed amount is passed through Multiply with decimal.MinusOne; the result
                // is the figure that must be above zero at the check below and that is then
                // consumed item by item.
                amount = MarkerSlot110.Multiply(amount, decimal.MinusOne);

                context.MinimumValue = default(decimal);
                // The second box is parsed straight into the context field by ref, so the
                // predicates see it without a separate assignment.
                SingletonHolder00113.TryParse(InstanceHolder148.GetText(amountEdit2), ref context.MinimumValue);

                // Exceptions from here on, including those from the transaction work, go to the
                // inner catch, which rolls back and reports instead of rethrowing; only the steps
                // above reach the outer logging catch.
                try
                {
                    // When the amount is zero or negative the whole block is skipped and the
                    // method ends without any change.
                    if (IvoryCompass.IsGreater(amount, decimal.Zero))
                    {
                        // The budget is the object currently selected in the bsDados binding
                        // source; the as cast yields null if that object is not an Orcamento.
                        budget = SingletonHolder02725.GetCurrent(bsDados) as Orcamento;

                        // Two status values, each taken from the constant table, block the change;
                        // the run stops with a message before any transaction starts.
                        if ((int)Sentinel0832.GetStatus(budget) == IntConstants.GetIndex(143284) || (int)Sentinel0832.GetStatus(budget) == IntConstants.GetIndex(143288))
                        {
                            SingletonHolder08517.Show(StringTable.GetString(231569));
                            return;
                        }

                        // A budget with no items stops here, so the sums below never run on an
                        // empty list.
                        if (LeaSentinel.GetCount(Holder0615.GetItems(budget)) == 0)
                        {
                            SingletonHolder14520.Show(StringTable.GetString(231666), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143292), (MessageBoxIcon)IntConstants.GetIndex(143296));
                            return;
                        }

                        // One removal list serves both passes below; only one pass runs per call,
                        // so the list never mixes items from two passes.
                        itemsToRemove = Holder0836.CreateList();
                        // itemsValue adds up the value field of every item the IsSameProduct
                        // predicate accepts; items of 10 and 25 give 35.
                        itemsValue = ((IList<OrcamentoItem>)Holder0615.GetItems(budget))
                            .Where(context.IsSameProduct)
                            .Sum(i => (decimal)SingletonHolder05716.GetValue(i));

                        // An amount larger than that sum stops the run, so a pass never starts
                        // with more to subtract than the matching items hold. With 35 available,
                        // 40 is refused while 35 or less goes on.
                        if (IvoryCompass.IsGreater(amount, itemsValue))
                        {
                            SingletonHolder14520.Show(StringTable.GetString(231731), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143300), (MessageBoxIcon)IntConstants.GetIndex(143304));
                            return;
                        }

                        // itemsTotal sums a second figure over the items HasMatchingValue accepts;
                        // the selector delegate is created on first use and kept in DelegateCache,
                        // so later calls reuse the same instance.
                        itemsTotal = ((IList<OrcamentoItem>)Holder0615.GetItems(budget))
                            .Where(context.HasMatchingValue)
                            .Sum(DelegateCache.ItemTotalSelector ?? (DelegateCache.ItemTotalSelector = DelegateCache.Instance.GetItemTotal));

                        // The result of Exceeds picks the pass: this one walks only items accepted
                        // by HasEqualValue, the else branch walks every item. Both passes apply
                        // the same per-item rules.
                        if (SingletonHolder0179.Exceeds(amount, itemsTotal))
                        {
                            transaction = InstanceHolder11010.BeginTransaction(SingletonHolder09622.GetSession(this));
                            IList<OrcamentoItem> items = Holder0615.GetItems(budget);
                            // The predicate is cached on the context the first time it is needed;
                            // itemFilter also holds it so the logging catch can record it.
                            Func<OrcamentoItem, bool> filter = context.ItemPredicate;
                            if (filter == null)
                            {
                                context.ItemPredicate = itemFilter = context.HasEqualValue;
                                filter = itemFilter;
                            }

                            // The enumerator runs over a LINQ Where filter of the live items
                            // collection, so each item is tested as the loop advances.
                            enumerator = SentinelHolder136.GetEnumerator(items.Where(filter));
                            try
                            {
                                while (BeaconSentinel.MoveNext(enumerator))
                                {
                                    item = InstanceHolder06412.GetCurrent(enumerator);
                                    // Once the amount reaches zero the remaining items are still
                                    // enumerated, but none of them is changed.
                                    if (IvoryCompass.IsGreater(amount, decimal.Zero))
                                    {
                                        // An item counts when either its own product id field or
                                        // the id of its linked product equals the chosen product's
                                        // id.
                                        if (InstanceHolder050.GetProductId(item) == SharedHolder127.GetId(context.Product) || SharedHolder127.GetId(Holder1326.GetProduct(item)) == SharedHolder127.GetId(context.Product))
                                        {
                                            // Partial case: the item keeps the difference. With 5
                                            // left and an item value of 25, the value becomes 20,
                                            // the amount drops to 0 and the item is saved.
                                            if (LessThanCheck.IsLess(amount, SingletonHolder05716.GetValue(item)))
                                            {
                                                Sentinel1312.SetValue(item, KelpKeel.ToDecimal(SingletonHolder03312.Subtract(SingletonHolder05716.GetValue(item), amount)));
                                                // If the reduced value falls below the product's
                                                // price and the item's quantity equals the product's
                                                // quantity, Assign is called on the item with a
                                                // value read from the product.
                                                if (LessThanCheck.IsLess(SingletonHolder05716.GetValue(item), SingletonHolder1421.GetPrice(context.Product)))
                                                {
                                                    if (SingletonHolder0459.AreEqual(SingletonHolder01025.GetQuantity(item), SingletonHolder0711.GetQuantity(context.Product)))
                                                    {
                                                        SelfInstanceHolder102.Assign(item, SingletonHolder20.Read(context.Product));
                                                    }
                                                }
                                                // The derived fields are rebuilt from the new value:
                                                // the total is quantity times value, rounded with
                                                // constant settings; one field is set to zero;
                                                // another becomes the rounded difference of two item
                                                // fields.
                                                Holder0986.SetTotal(item, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder01025.GetQuantity(item), SingletonHolder05716.GetValue(item)), IntConstants.GetIndex(143308), IntConstants.GetIndex(143312) != 0));
                                                SingletonHolder09521.Set(item, decimal.Zero);
                                                FalconSentinel.Set(item, InstanceHolder06210.Round(SingletonHolder03312.Subtract(SharedHolder103.Get(item), SingletonHolder0414.Get(item)), IntConstants.GetIndex(143316), IntConstants.GetIndex(143320) != 0));
                                                // The item also takes the result of Combine on a
                                                // product field and its own field, and two more
                                                // fields become product values times the new value,
                                                // each rounded.
                                                SingletonHolder11722.Set(item, SingletonHolder12725.Combine(SingletonHolder066.Get(context.Product), SingletonHolder01518.Get(item)));
                                                SingletonHolder1093.Set(item, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder01714.Get(context.Product), SingletonHolder05716.GetValue(item)), IntConstants.GetIndex(143324), IntConstants.GetIndex(143328) != 0));
                                                SingletonHolder08017.Set(item, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder14415.Get(context.Product), SingletonHolder05716.GetValue(item)), IntConstants.GetIndex(143332), IntConstants.GetIndex(143336) != 0));
                                                // Zeroing the amount is what leaves every later item
                                                // untouched, since each iteration first checks for
                                                // an amount above zero.
                                                amount = default(decimal);
                                                // The item is saved in the form's session, so the
                                                // change belongs to the transaction begun above.
                                                SingletonHolder933.Save(SingletonHolder09622.GetSession(this), item);
                                            }
                                            else if (SingletonHolder0459.AreEqual(amount, SingletonHolder05716.GetValue(item)))
                                            {
                                                // Exact match: the item's whole value is used, so it
                                                // is queued for removal and the amount ends at zero.
                                                // An amount of 25 against an item of 25 removes that
                                                // item.
                                                amount = default(decimal);
                                                SelfInstanceHolder136.Add(itemsToRemove, item);
                                            }
                                            else if (IvoryCompass.IsGreater(amount, SingletonHolder05716.GetValue(item)))
                                            {
                                                // The item is smaller than what remains: its value
                                                // is taken off the amount and the item is queued for
                                                // removal. With 30 left and an item of 10, 20
                                                // carries on to the next matching item.
                                                amount = KelpKeel.ToDecimal(SingletonHolder03312.Subtract(amount, SingletonHolder05716.GetValue(item)));
                                                SelfInstanceHolder136.Add(itemsToRemove, item);
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // The enumerator is disposed whether the loop ends normally or
                                // throws.
                                if (enumerator != null)
                                {
                                    InstanceHolder08610.Dispose(enumerator);
                                }
                            }

                            // Removal waits until enumeration has ended, so the items collection
                            // is not changed while an enumerator over it is still live.
                            if (SingletonHolder00822.GetCount(itemsToRemove) > IntConstants.GetIndex(143340))
                            {
                                removeEnumerator = SingletonHolder03224.GetEnumerator(itemsToRemove);
                                try
                                {
                                    while (InstanceHolder0594.MoveNext(ref removeEnumerator))
                                    {
                                        removeItem = SingletonHolder0792.GetCurrent(ref removeEnumerator);
                                        SingletonHolder1388.Remove(Holder0615.GetItems(budget), removeItem);
                                    }
                                }
                                finally
                                {
                                    removeEnumerator.Dispose();
                                }
                            }

                            // Apply runs after the removals, so whatever it computes sees the
                            // final item list; then the budget is saved and the transaction
                            // committed, in that order.
                            SingletonHolder243.Apply(budget);
                            SingletonHolder933.Save(SingletonHolder09622.GetSession(this), budget);
                            SingletonHolder11818.CommitTransaction(transaction);
                            // After commit the budget is refreshed from the session so the form
                            // shows the stored state.
                            InstanceHolder1033.Refresh(SingletonHolder09622.GetSession(this), budget);
                        }
                        else
                        {
                            // Second pass: the same rules as the first, over every item of the
                            // budget instead of the HasEqualValue subset, in its own transaction
                            // held in transaction2.
                            transaction2 = InstanceHolder11010.BeginTransaction(SingletonHolder09622.GetSession(this));
                            // No filter is applied here; the product test inside the loop alone
                            // picks the items.
                            enumerator = SentinelHolder136.GetEnumerator(Holder0615.GetItems(budget));
                            try
                            {
                                while (BeaconSentinel.MoveNext(enumerator))
                                {
                                    item2 = InstanceHolder06412.GetCurrent(enumerator);
                                    if (IvoryCompass.IsGreater(amount, decimal.Zero))
                                    {
                                        if (InstanceHolder050.GetProductId(item2) == SharedHolder127.GetId(context.Product) || SharedHolder127.GetId(Holder1326.GetProduct(item2)) == SharedHolder127.GetId(context.Product))
                                        {
                                            if (LessThanCheck.IsLess(amount, SingletonHolder05716.GetValue(item2)))
                                            {
                                                Sentinel1312.SetValue(item2, KelpKeel.ToDecimal(SingletonHolder03312.Subtract(SingletonHolder05716.GetValue(item2), amount)));
                                                if (LessThanCheck.IsLess(SingletonHolder05716.GetValue(item2), SingletonHolder1421.GetPrice(context.Product)))
                                                {
                                                    if (SingletonHolder0459.AreEqual(SingletonHolder01025.GetQuantity(item2), SingletonHolder0711.GetQuantity(context.Product)))
                                                    {
                                                        SelfInstanceHolder102.Assign(item2, SingletonHolder20.Read(context.Product));
                                                    }
                                                }
                                                Holder0986.SetTotal(item2, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder01025.GetQuantity(item2), SingletonHolder05716.GetValue(item2)), IntConstants.GetIndex(143344), IntConstants.GetIndex(143348) != 0));
                                                SingletonHolder09521.Set(item2, decimal.Zero);
                                                FalconSentinel.Set(item2, InstanceHolder06210.Round(SingletonHolder03312.Subtract(SharedHolder103.Get(item2), SingletonHolder0414.Get(item2)), IntConstants.GetIndex(143352), IntConstants.GetIndex(143356) != 0));
                                                SingletonHolder11722.Set(item2, SingletonHolder12725.Combine(SingletonHolder066.Get(context.Product), SingletonHolder01518.Get(item2)));
                                                SingletonHolder1093.Set(item2, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder01714.Get(context.Product), SingletonHolder05716.GetValue(item2)), IntConstants.GetIndex(143360), IntConstants.GetIndex(143364) != 0));
                                                SingletonHolder08017.Set(item2, InstanceHolder06210.Round(MarkerSlot110.Multiply(SingletonHolder14415.Get(context.Product), SingletonHolder05716.GetValue(item2)), IntConstants.GetIndex(143368), IntConstants.GetIndex(143372) != 0));
                                                amount = default(decimal);
                                                SingletonHolder933.Save(SingletonHolder09622.GetSession(this), item2);
                                            }
                                            else if (SingletonHolder0459.AreEqual(amount, SingletonHolder05716.GetValue(item2)))
                                            {
                                                amount = default(decimal);
                                                SelfInstanceHolder136.Add(itemsToRemove, item2);
                                            }
                                            else if (IvoryCompass.IsGreater(amount, SingletonHolder05716.GetValue(item2)))
                                            {
                                                amount = KelpKeel.ToDecimal(SingletonHolder03312.Subtract(amount, SingletonHolder05716.GetValue(item2)));
                                                SelfInstanceHolder136.Add(itemsToRemove, item2);
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                if (enumerator != null)
                                {
                                    InstanceHolder08610.Dispose(enumerator);
                                }
                            }

                            // Same deferred removal as in the first pass, using the shared removal
                            // list.
                            if (SingletonHolder00822.GetCount(itemsToRemove) > IntConstants.GetIndex(143376))
                            {
                                removeEnumerator = SingletonHolder03224.GetEnumerator(itemsToRemove);
                                try
                                {
                                    while (InstanceHolder0594.MoveNext(ref removeEnumerator))
                                    {
                                        removeItem2 = SingletonHolder0792.GetCurrent(ref removeEnumerator);
                                        SingletonHolder1388.Remove(Holder0615.GetItems(budget), removeItem2);
                                    }
                                }
                                finally
                                {
                                    removeEnumerator.Dispose();
                                }
                            }

                            // Same finishing order as the first pass: apply, save, commit,
                            // refresh.
                            SingletonHolder243.Apply(budget);
                            SingletonHolder933.Save(SingletonHolder09622.GetSession(this), budget);
                            SingletonHolder11818.CommitTransaction(transaction2);
                            InstanceHolder1033.Refresh(SingletonHolder09622.GetSession(this), budget);
                        }

                        // Rebinding happens only after a finished pass; the early returns above
                        // skip it and leave the form as it was.
                        LagoonSentinel.ResetBindings(bsDados);
                        InitializeBindings();
                        InstanceHolder0096.Focus(codeEdit);
                    }
                }
                catch (Exception error)
                {
                    // At most one of the two transactions is ever started; each is rolled back
                    // only while still active and is then disposed.
                    if (transaction != null && transaction.IsActive)
                    {
                        transaction.Rollback();
                    }
                    transaction?.Dispose();
                    if (transaction2 != null && transaction2.IsActive)
                    {
                        transaction2.Rollback();
                    }
                    transaction2?.Dispose();
                    // The error is shown to the user and not rethrown, so the outer catch never
                    // logs failures from the inner try.
                    SingletonHolder14520.Show(SingletonHolder12615.GetMessage(error), StringTable.GetString(231965), (MessageBoxButtons)IntConstants.GetIndex(143380), (MessageBoxIcon)IntConstants.GetIndex(143384));
                }
            }
            catch (Exception error)
            {
                // The array is sized and indexed by constants; its slots take the form and every
                // local, so the log record shows how far the run got.
                var state = new object[IntConstants.GetIndex(143388)];
                state[IntConstants.GetIndex(143392)] = this;
                state[IntConstants.GetIndex(143396)] = productId;
                state[IntConstants.GetIndex(143400)] = amount;
                state[IntConstants.GetIndex(143404)] = budget;
                state[IntConstants.GetIndex(143408)] = itemsToRemove;
                state[IntConstants.GetIndex(143412)] = itemsValue;
                state[IntConstants.GetIndex(143416)] = itemsTotal;
                state[IntConstants.GetIndex(143420)] = transaction;
                state[IntConstants.GetIndex(143424)] = enumerator;
                state[IntConstants.GetIndex(143428)] = itemFilter;
                state[IntConstants.GetIndex(143432)] = item;
                state[IntConstants.GetIndex(143436)] = removeEnumerator;
                state[IntConstants.GetIndex(143440)] = removeItem;
                state[IntConstants.GetIndex(143444)] = transaction2;
                state[IntConstants.GetIndex(143448)] = item2;
                state[IntConstants.GetIndex(143452)] = removeItem2;
                // After logging, the exception is rethrown with a bare throw, which keeps its
                // original stack trace.
                ExceptionLogger.Log(error, state);
                throw;
            }
        }
    }
}
