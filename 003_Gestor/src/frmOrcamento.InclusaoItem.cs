/*
 * Adds the product typed into the form to the current budget (Orcamento), either as a new
 * OrcamentoItem or by merging it into an existing item of the same product. SaveBudget reads the
 * code, quantity, unit value, discount and description from the edit controls and looks up the
 * product. It then runs a chain of checks and dialogs (a stock comparison with a permission
 * request, an additional description, unit conversion, discount limits and grade selection), and
 * any of these can end the method early. It fills the item's totals, discount, tax and optional
 * log, saves them in one NHibernate transaction on the form's session, and then rebuilds the
 * bindings. BudgetSaveContext carries the budget and product that the LINQ filters and the item
 * search share.
 */
using Gestor;
namespace Gestor
{
    using Gestor.Enums;
    using Gestor.Modelos;
    using Gestor.Modelos.Estoque;
    using NHibernate;
    using Singletons;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmOrcamento : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Every early return, and every exception, passes through the finally block at the end.
        /// Any exception from any step is caught by the outer handler and shown, so it never
        /// reaches the caller. This includes the ones rethrown from the transaction blocks.
        /// </summary>
        private void SaveBudget()
        {
            try
            {
                // context is created for each call and holds the budget taken from bsDados and the
                // product found below. Its MatchesProduct and FindFirstProductItem members read
                // that state, so Product must be set before either of them is used.
                BudgetSaveContext context = new BudgetSaveContext();
                context.Budget = (Orcamento)SingletonHolder02725.Invoke(bsDados);
                string description = "";
                string additionalText = "";
                DescricaoAdicional additionalDescription = null;

                // An empty product code stops here. A message box is raised, focus returns to
                // codeEdit, and nothing else runs.
                if (StringEmptyChecker.Invoke(InstanceHolder148.Invoke(codeEdit)))
                {
                    SingletonHolder14520.Invoke(StringTable.GetString(229265), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142300), (MessageBoxIcon)IntConstants.GetIndex(142304));
                    InstanceHolder0096.Invoke(codeEdit);
                    return;
                }

                // productCode is seeded from a constant and then filled through the ref argument
                // from the code text before the product lookup uses it.
                int productCode = IntConstants.GetIndex(142308);
                Holder39.Invoke(InstanceHolder148.Invoke(codeEdit), ref productCode);
                context.Product = SingletonHolder04421.Invoke(productCode, IntConstants.GetIndex(142312) != 0, null);
                // A code that finds no product gets its own message and the same refocus of
                // codeEdit.
                if (context.Product == null)
                {
                    SingletonHolder14520.Invoke(StringTable.GetString(229348), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142316), (MessageBoxIcon)IntConstants.GetIndex(142320));
                    InstanceHolder0096.Invoke(codeEdit);
                    return;
                }

                // quantity comes from amountEdit, and unitValue is filled through a ref argument
                // from amountEdit2. discount, total and netTotal start at zero and are computed
                // only after the validations further down.
                decimal quantity = SingletonHolder11626.Invoke(KelpKeel.Invoke(InstanceHolder148.Invoke(amountEdit)), IntConstants.GetIndex(142324), IntConstants.GetIndex(142328) != 0);
                decimal unitValue = default(decimal);
                decimal discount = default(decimal);
                decimal total = default(decimal);
                decimal netTotal = default(decimal);
                SingletonHolder00113.Invoke(InstanceHolder148.Invoke(amountEdit2), ref unitValue);

                // LINQ Sum adds the value DelegateCache returns for each budget item that
                // context.MatchesProduct accepts, and InstanceHolder0982 combines the result with
                // the quantity being entered. For example, two matching items valued 2 and 3 give
                // Sum a result of 5 before the new quantity is combined in. An empty item list
                // makes Sum return zero.
                decimal totalQuantity = InstanceHolder0982.Invoke(
                    ((IEnumerable<OrcamentoItem>)Holder0615.Invoke(context.Budget))
                        .Where(new Func<OrcamentoItem, bool>(context.MatchesProduct))
                        .Sum(new Func<OrcamentoItem, decimal>(DelegateCache.Instance.GetItemValue)),
                    quantity);

                // The stock comparison runs only when the configuration flag is on and the product
                // fails SingletonHolder03724. If StockComparer holds for the product's value
                // combined with totalQuantity against zero, a permission request is made. A
                // refusal ends the method with nothing saved.
                if (SingletonHolder1087.Invoke(AppInfo.Configuracao))
                {
                    if (!SingletonHolder03724.Invoke(context.Product))
                    {
                        if (StockComparer.Invoke(SingletonHolder03312.Invoke(SingletonHolder02121.Invoke(context.Product), totalQuantity), decimal.Zero))
                        {
                            if (!SentinelHolder02.Invoke(InstanceHolder1313.Invoke(StringTable.GetString(229429), null, (TipoPermissaoEnum)IntConstants.GetIndex(142332), "", IntConstants.GetIndex(142336) != 0)))
                            {
                                return;
                            }
                        }
                    }
                }

                // The additional-description dialog opens only when the count read from the
                // product exceeds the constant. Its text and description are kept only when the
                // dialog result equals the expected constant; otherwise they stay empty and null.
                if (Holder0427.Invoke(SingletonHolder11724.Invoke(context.Product)) > IntConstants.GetIndex(142340))
                {
                    frmAdicionarDescricaoAdicional descriptionForm = InternalHolder008.Invoke(context.Product);
                    if ((int)StaticHolder31.Invoke(descriptionForm) == IntConstants.GetIndex(142344))
                    {
                        additionalText = SelfTypedHolder097.Invoke(descriptionForm);
                        additionalDescription = StaticHolder1222.Invoke(Holder55.Invoke(descriptionForm));
                    }
                }

                // The conversion factor defaults to one and the unit operation to a fixed string.
                // Both change only when a unit is selected in lookUpUnit, the product has its own
                // unit, and the two pass the SingletonHolder07120 comparison.
                decimal conversionFactor = decimal.One;
                string unitOperation = StringTable.GetString(214912);
                Unidade selectedUnit = SingletonHolder07213.Invoke(lookUpUnit) as Unidade;
                if (selectedUnit != null && context.Product != null && SingletonHolder0808.Invoke(context.Product) != null)
                {
                    if (SingletonHolder07120.Invoke(ServiceHolder099.Invoke(selectedUnit), ServiceHolder099.Invoke(SingletonHolder0808.Invoke(context.Product))))
                    {
                        ProdutoUnidade productUnit;
                        // A separate, short-lived session runs a criteria query for the
                        // ProdutoUnidade filtered through SelfHolder004 on the selected unit and
                        // then through Holder0067. UniqueResult returns null when no row matches,
                        // which leaves the defaults in place.
                        using (ISession unitSession = InternalHolder010.OpenSession())
                        {
                            productUnit = Holder0067.Invoke(SingletonHolder09525.Invoke(unitSession.CreateCriteria<ProdutoUnidade>(), SelfHolder004.Invoke(StringTable.GetString(29988), selectedUnit)), IntConstants.GetIndex(142348)).UniqueResult<ProdutoUnidade>();
                        }
                        if (productUnit != null)
                        {
                            // A unit that is found supplies the factor. Its operation string
                            // replaces the default only when it is not empty.
                            conversionFactor = InstanceHolder02810.Invoke(productUnit);
                            if (!StringEmptyChecker.Invoke(CrestSentinel.Invoke(productUnit)))
                            {
                                unitOperation = CrestSentinel.Invoke(productUnit);
                            }
                        }
                    }
                }

                // Quantity and unit value are validated only at this point, after the stock
                // permission and description dialogs may already have been shown. Each failure
                // refocuses its own edit box and returns.
                if (SingletonHolder0179.Invoke(quantity, decimal.Zero))
                {
                    SingletonHolder14520.Invoke(StringTable.GetString(229454), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142352), (MessageBoxIcon)IntConstants.GetIndex(142356));
                    InstanceHolder0096.Invoke(amountEdit);
                    return;
                }
                if (SingletonHolder0179.Invoke(unitValue, decimal.Zero))
                {
                    SingletonHolder14520.Invoke(StringTable.GetString(229525), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142360), (MessageBoxIcon)IntConstants.GetIndex(142364));
                    InstanceHolder0096.Invoke(amountEdit2);
                    return;
                }

                // When the unit operation equals the compared string, quantity and factor go
                // through SingletonHolder01724 and are rounded with the constant precision. Any
                // other operation uses MarkerSlot110, the same call that later builds total from
                // unit value and quantity, without the InstanceHolder06210 rounding step.
                if (SingletonHolder10929.Invoke(unitOperation, StringTable.GetString(214935)))
                {
                    quantity = InstanceHolder06210.Invoke(SingletonHolder01724.Invoke(quantity, conversionFactor), IntConstants.GetIndex(142368), IntConstants.GetIndex(142372) != 0);
                }
                else
                {
                    quantity = MarkerSlot110.Invoke(quantity, conversionFactor);
                }

                // total is built from the already converted quantity, so the unit conversion
                // affects both total and the quantity-based discount scaling below.
                total = InstanceHolder06210.Invoke(MarkerSlot110.Invoke(unitValue, quantity), IntConstants.GetIndex(142376), IntConstants.GetIndex(142380) != 0);
                // The discount is derived from the clientAddressEdit text and the unit value. It
                // is scaled by quantity and rounded, unless SingletonHolder1044 holds for the
                // configuration.
                discount = InstanceHolder1093.Invoke(InstanceHolder148.Invoke(clientAddressEdit), unitValue);
                if (!SingletonHolder1044.Invoke(AppInfo.Configuracao))
                {
                    discount = InstanceHolder06210.Invoke(MarkerSlot110.Invoke(discount, quantity), IntConstants.GetIndex(142384), IntConstants.GetIndex(142388) != 0);
                }

                // A discount that IvoryCompass finds both above zero and above total is refused
                // with a warning. The method returns before anything is changed.
                if (IvoryCompass.Invoke(discount, decimal.Zero) && IvoryCompass.Invoke(discount, total))
                {
                    SingletonHolder0784.Invoke(StringTable.GetString(229600), StringTable.GetString(229695), (MessageBoxButtons)IntConstants.GetIndex(142392), (MessageBoxIcon)IntConstants.GetIndex(142396));
                    return;
                }

                // Under this configuration, a positive discount or a positive product value sets
                // two budget fields to zero, one of them through BudgetCommissionSetter, before
                // the item is added.
                if (InstanceHolder0466.Invoke(AppInfo.Configuracao))
                {
                    if (IvoryCompass.Invoke(discount, decimal.Zero) || IvoryCompass.Invoke(SingletonHolder05425.Invoke(context.Product), decimal.Zero))
                    {
                        InstanceHolder1008.Invoke(context.Budget, decimal.Zero);
                        BudgetCommissionSetter.Invoke(context.Budget, decimal.Zero);
                    }
                }

                // For a positive discount, the check uses the logged-in employee as seller, or the
                // budget's seller when the configuration flag is set. The discount relative to
                // total is scaled by the constant, rounded, and compared with the value Holder090
                // reads from that seller. If it exceeds that value, a permission grant for that
                // seller is required.
                if (IvoryCompass.Invoke(discount, decimal.Zero))
                {
                    Correntista seller = AppInfo.Funcionario;
                    if (InstanceHolder0304.Invoke(AppInfo.Configuracao))
                    {
                        seller = MarkerSlot092.Invoke(context.Budget);
                    }
                    if (IvoryCompass.Invoke(InstanceHolder06210.Invoke(MarkerSlot110.Invoke(SingletonHolder01724.Invoke(discount, total), new decimal(IntConstants.GetIndex(142400))), IntConstants.GetIndex(142404), IntConstants.GetIndex(142408) != 0), Holder090.Invoke(seller)))
                    {
                        if (!SentinelHolder02.Invoke(InstanceHolder1313.Invoke(StringTable.GetString(193104), seller, (TipoPermissaoEnum)IntConstants.GetIndex(142412), "", IntConstants.GetIndex(142416) != 0)))
                        {
                            return;
                        }
                    }
                }

                // The description starts as the clientCityEdit text. For a product whose type
                // matches the compared string and that has no grade yet, the grade dialog must be
                // accepted, and the description is then rebuilt from the product and the chosen
                // grade.
                description = InstanceHolder148.Invoke(clientCityEdit);
                if (SingletonHolder10929.Invoke(Sentinel104.Invoke(context.Product), StringTable.GetString(215091)))
                {
                    if (StaticHolder49.Invoke(context.Product) == null)
                    {
                        frmSelecionarGrade gradeForm = InstanceHolder0034.Invoke(context.Product);
                        try
                        {
                            // Cancelling the grade dialog returns without saving, and the finally
                            // block still disposes the form on that path.
                            if ((int)StaticHolder31.Invoke(gradeForm) == IntConstants.GetIndex(142420))
                            {
                                GradeStore.Invoke(context.Product, gradeForm.Grade);
                                description = BuildProductDescription(context.Product, StaticHolder49.Invoke(context.Product));
                            }
                            else
                            {
                                return;
                            }
                        }
                        finally
                        {
                            if (gradeForm != null)
                            {
                                InstanceHolder08610.Invoke(gradeForm);
                            }
                        }
                    }
                }

                // netTotal is derived from total and discount here. The target-item merge below
                // recomputes both when it replaces that item's totals.
                netTotal = SingletonHolder03312.Invoke(total, discount);
                OrcamentoItem matchingItem = null;
                OrcamentoItem targetItem = null;
                // With grouping on, every budget item is scanned. An item whose unit value passes
                // SingletonHolder0459 against the typed value, and whose product id equals this
                // product's, becomes matchingItem. When several items qualify, the last one
                // scanned is kept.
                bool groupItems = SingletonHolder13312.Invoke(AppInfo.Configuracao);
                if (groupItems)
                {
                    IEnumerator<OrcamentoItem> enumerator = SentinelHolder136.Invoke(Holder0615.Invoke(context.Budget));
                    try
                    {
                        while (BeaconSentinel.Invoke(enumerator))
                        {
                            OrcamentoItem item = InstanceHolder06412.Invoke(enumerator);
                            if (SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(item), unitValue)
                                && SharedHolder127.Invoke(Holder1326.Invoke(item)) == SharedHolder127.Invoke(context.Product))
                            {
                                matchingItem = item;
                                // targetItem is chosen in this order. First comes the item from
                                // context.FindFirstProductItem, if there is one. Next comes this
                                // item, when the combined quantity passes
                                // QuantityThresholdComparer against the product's
                                // SingletonHolder1421 value, that value is positive, and the
                                // item's unit value matches the product's. Last, under the same
                                // threshold test, this item is taken only if the message box
                                // answer equals the expected result.
                                if (context.FindFirstProductItem() != null)
                                {
                                    targetItem = context.FindFirstProductItem();
                                }
                                else if (QuantityThresholdComparer.Invoke(InstanceHolder0982.Invoke(quantity, SingletonHolder05716.Invoke(matchingItem)), SingletonHolder1421.Invoke(context.Product))
                                    && IvoryCompass.Invoke(SingletonHolder1421.Invoke(context.Product), decimal.Zero)
                                    && SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(matchingItem), SingletonHolder20.Invoke(context.Product)))
                                {
                                    targetItem = item;
                                }
                                else if (QuantityThresholdComparer.Invoke(InstanceHolder0982.Invoke(quantity, SingletonHolder05716.Invoke(matchingItem)), SingletonHolder1421.Invoke(context.Product))
                                    && IvoryCompass.Invoke(SingletonHolder1421.Invoke(context.Product), decimal.Zero))
                                {
                                    if ((int)SingletonHolder14520.Invoke(StringTable.GetString(229708), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142424), (MessageBoxIcon)IntConstants.GetIndex(142428)) == IntConstants.GetIndex(142432))
                                    {
                                        targetItem = item;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The enumerator is walked by hand and disposed in finally, as a foreach
                        // loop would do, including when an exception leaves the scan.
                        if (enumerator != null)
                        {
                            InstanceHolder08610.Invoke(enumerator);
                        }
                    }
                }

                // The first test inside the parentheses repeats the one that selected
                // matchingItem, so with grouping on, an item chosen by the scan leads into the
                // merge branch. Otherwise a new item is created.
                if (matchingItem != null && groupItems
                    && (SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(matchingItem), unitValue) || targetItem != null))
                {
                    OrcamentoItem budgetItem = matchingItem;
                    if (targetItem != null)
                    {
                        // Merging into a target item replaces its totals. total is rebuilt through
                        // MarkerSlot110 from the product's SingletonHolder0711 value and the
                        // item's quantity combined with this entry. netTotal is rederived with the
                        // discount, and the item's unit value is reset to that product value.
                        budgetItem = targetItem;
                        total = MarkerSlot110.Invoke(SingletonHolder0711.Invoke(context.Product), InstanceHolder0982.Invoke(SingletonHolder05716.Invoke(budgetItem), quantity));
                        netTotal = SingletonHolder03312.Invoke(total, discount);
                        Holder0986.Invoke(budgetItem, total);
                        FalconSentinel.Invoke(budgetItem, netTotal);
                        SelfInstanceHolder102.Invoke(budgetItem, SingletonHolder0711.Invoke(context.Product));
                    }
                    else
                    {
                        // Without a target, the new total and netTotal are combined with the
                        // matched item's existing amounts instead of replacing them.
                        Holder0986.Invoke(budgetItem, InstanceHolder0982.Invoke(SharedHolder103.Invoke(budgetItem), total));
                        FalconSentinel.Invoke(budgetItem, InstanceHolder0982.Invoke(SingletonHolder01518.Invoke(budgetItem), netTotal));
                    }
                    InstanceHolder0192.Invoke(budgetItem, context.Budget);
                    // The item's quantity is combined with the entered quantity, and the
                    // additional text is joined onto the existing text with a separator, so
                    // repeated entries build up on one item.
                    Sentinel1312.Invoke(budgetItem, InstanceHolder0982.Invoke(SingletonHolder05716.Invoke(budgetItem), quantity));
                    ServiceHolder021.Invoke(budgetItem, AccountCodeFormatter.Invoke(Holder0574.Invoke(budgetItem), StringTable.GetString(115931), additionalText));
                    SingletonHolder07514.Invoke(budgetItem, additionalDescription);
                    SingletonHolder11722.Invoke(budgetItem, SingletonHolder12725.Invoke(SingletonHolder066.Invoke(context.Product), SingletonHolder01518.Invoke(budgetItem)));
                    // Both rounded values are rebuilt from a product value combined with the
                    // item's current one and applied to the item's whole quantity, so they follow
                    // the merged quantity and not only this entry.
                    SingletonHolder1093.Invoke(budgetItem, InstanceHolder06210.Invoke(MarkerSlot110.Invoke(InstanceHolder0982.Invoke(SingletonHolder01714.Invoke(context.Product), SingletonHolder80.Invoke(budgetItem)), SingletonHolder05716.Invoke(budgetItem)), IntConstants.GetIndex(142436), IntConstants.GetIndex(142440) != 0));
                    SingletonHolder08017.Invoke(budgetItem, InstanceHolder06210.Invoke(MarkerSlot110.Invoke(InstanceHolder0982.Invoke(ItemSubtotalSource.Invoke(budgetItem), SingletonHolder14415.Invoke(context.Product)), SingletonHolder05716.Invoke(budgetItem)), IntConstants.GetIndex(142444), IntConstants.GetIndex(142448) != 0));
                    if (StaticHolder49.Invoke(context.Product) != null)
                    {
                        SentinelHolder14.Invoke(budgetItem, StaticHolder49.Invoke(context.Product));
                    }

                    // A log entry is prepared only under this configuration and copies the item's
                    // values at this point. Its link to the item is set inside the transaction,
                    // after the item has gone through the save call.
                    OrcamentoItemLog itemLog = null;
                    if (DuskyLantern.Invoke(AppInfo.Configuracao))
                    {
                        itemLog = InternalHolder093.Invoke();
                        SingletonHolder13221.Invoke(itemLog, InstanceHolder00212.Invoke(budgetItem));
                        FrostyHarbor.Invoke(itemLog, SingletonHolder05716.Invoke(budgetItem));
                        SingletonHolder00521.Invoke(itemLog, SingletonHolder01025.Invoke(budgetItem));
                        SingletonHolder0633.Invoke(itemLog, SingletonHolder01518.Invoke(budgetItem));
                        Holder1178.Invoke(itemLog, StringTable.GetString(229767));
                        SingletonHolder05617.Invoke(itemLog, context.Budget);
                    }

                    // When the chosen unit is a different object from the product's own unit, the
                    // raw amountEdit text and that unit are stored on the item. The test compares
                    // references, not keys.
                    InstanceHolder0713.Invoke(budgetItem, Slot022.Invoke(context.Product));
                    if (SingletonHolder07213.Invoke(lookUpUnit) != null)
                    {
                        if ((object)(SingletonHolder07213.Invoke(lookUpUnit) as Unidade) != (object)SingletonHolder0808.Invoke(Holder1326.Invoke(budgetItem)))
                        {
                            SingletonHolder0317.Invoke(budgetItem, InstanceHolder0148.Invoke(InstanceHolder148.Invoke(amountEdit)));
                            Marker116.Invoke(budgetItem, SingletonHolder07213.Invoke(lookUpUnit) as Unidade);
                        }
                    }

                    // A positive discount is combined with the item's accumulated discount. A zero
                    // or negative one is negated through MarkerSlot110 with MinusOne and stored
                    // through SelfInstanceHolder040.
                    if (IvoryCompass.Invoke(discount, decimal.Zero))
                    {
                        SingletonHolder09521.Invoke(budgetItem, InstanceHolder0982.Invoke(SingletonHolder0414.Invoke(budgetItem), discount));
                    }
                    else
                    {
                        SelfInstanceHolder040.Invoke(budgetItem, MarkerSlot110.Invoke(discount, decimal.MinusOne));
                    }
                    InstanceHolder0192.Invoke(budgetItem, context.Budget);

                    // Tax fields are copied from the product's Tributo only when it has one;
                    // otherwise the item keeps its existing values.
                    if (SingletonHolder02310.Invoke(context.Product) != null)
                    {
                        Tributo tax = SingletonHolder02310.Invoke(context.Product);
                        InstanceHolder12513.Invoke(budgetItem, SingletonHolder04613.Invoke(tax));
                        SingletonHolder0927.Invoke(budgetItem, SingletonHolder03921.Invoke(tax));
                        TaxRateSetter.Invoke(budgetItem, SingletonHolder07210.Invoke(tax));
                        StaticHolder58.Invoke(budgetItem, Sentinel039.Invoke(tax));
                        StaticHolder1152.Invoke(budgetItem, SingletonHolder70.Invoke(tax));
                    }

                    // When the configuration value equals the constant, five further product
                    // values are copied onto the item.
                    if ((int)SingletonHolder00122.Invoke(AppInfo.Configuracao) == IntConstants.GetIndex(142452))
                    {
                        InstanceHolder0339.Invoke(budgetItem, InstanceHolder0338.Invoke(context.Product));
                        SharedSingleton092.Invoke(budgetItem, SingletonHolder04210.Invoke(context.Product));
                        Holder0917.Invoke(budgetItem, Holder0546.Invoke(context.Product));
                        SingletonHolder08922.Invoke(budgetItem, SharedSingleton048.Invoke(context.Product));
                        SingletonHolder02410.Invoke(budgetItem, TributaryHolder.Invoke(context.Product));
                    }

                    // Budget, item and optional log are saved in one transaction on this form's
                    // session. The log's item key is read only after the item's save call, and
                    // SingletonHolder243 runs on the budget before the commit.
                    ITransaction transaction = InstanceHolder11010.BeginTransaction(SingletonHolder09622.Invoke(this));
                    try
                    {
                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), context.Budget);
                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), budgetItem);
                        if (itemLog != null)
                        {
                            SingletonHolder0769.Invoke(itemLog, SharedHolder127.Invoke(budgetItem));
                            SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), itemLog);
                        }
                        SingletonHolder243.Invoke(context.Budget);
                        SingletonHolder11818.CommitTransaction(transaction);

                        // After the commit, the product id and three item values are packed into
                        // an argument array and formatted into a log message through
                        // SlotHolder082. The array size and the positions come from IntConstants.
                        object[] logArguments = new object[IntConstants.GetIndex(142456)];
                        logArguments[IntConstants.GetIndex(142460)] = SharedHolder127.Invoke(Holder1326.Invoke(budgetItem));
                        logArguments[IntConstants.GetIndex(142464)] = SingletonHolder01025.Invoke(budgetItem);
                        logArguments[IntConstants.GetIndex(142468)] = SingletonHolder05716.Invoke(budgetItem);
                        logArguments[IntConstants.GetIndex(142472)] = SingletonHolder01518.Invoke(budgetItem);
                        SlotHolder082.Invoke(this, StringTable.GetString(176675), StringTable.GetString(229784), InternalHolder132.Invoke(StringTable.GetString(229809), logArguments), "");

                        // The product's grade is cleared after the commit, and the budget is
                        // passed back through the session with InstanceHolder1033.
                        GradeStore.Invoke(context.Product, null);
                        InstanceHolder1033.Invoke(SingletonHolder09622.Invoke(this), context.Budget);
                    }
                    catch (Exception)
                    {
                        // On a failure the transaction is rolled back, but only when the activity
                        // check allows it. The error is then passed on to be shown, with no screen
                        // refresh.
                        if (!Holder1083.IsTransactionActive(transaction))
                        {
                            TransactionRollbacker.RollbackTransaction(transaction);
                        }
                        throw;
                    }

                    // Once the save has succeeded, the form flag is reset, bsDados is refreshed,
                    // the bindings are rebuilt, and focus returns to codeEdit for the next
                    // product.
                    isFilled = IntConstants.GetIndex(142476) != 0;
                    LagoonSentinel.Invoke(bsDados);
                    InitializeBindings();
                    SingletonHolder00821.Invoke(this, IntConstants.GetIndex(142480) != 0);
                    InstanceHolder0096.Invoke(codeEdit);
                }
                else
                {
                    // A new item takes the values computed above directly: description, product,
                    // quantity, unit value, total, netTotal and texts. Its rounded values are
                    // built from product values and this entry's quantity alone.
                    OrcamentoItem newItem = Holder1047.Invoke();
                    SingletonHolder0198.Invoke(newItem, description);
                    SingletonHolder08112.Invoke(newItem, context.Product);
                    InstanceHolder0192.Invoke(newItem, context.Budget);
                    Sentinel1312.Invoke(newItem, quantity);
                    SelfInstanceHolder102.Invoke(newItem, unitValue);
                    Holder0986.Invoke(newItem, total);
                    FalconSentinel.Invoke(newItem, netTotal);
                    ServiceHolder021.Invoke(newItem, additionalText);
                    SingletonHolder07514.Invoke(newItem, additionalDescription);
                    SingletonHolder11722.Invoke(newItem, SingletonHolder12725.Invoke(SingletonHolder066.Invoke(context.Product), netTotal));
                    SingletonHolder1093.Invoke(newItem, InstanceHolder06210.Invoke(MarkerSlot110.Invoke(SingletonHolder01714.Invoke(context.Product), quantity), IntConstants.GetIndex(142484), IntConstants.GetIndex(142488) != 0));
                    SingletonHolder08017.Invoke(newItem, InstanceHolder06210.Invoke(MarkerSlot110.Invoke(SingletonHolder14415.Invoke(context.Product), quantity), IntConstants.GetIndex(142492), IntConstants.GetIndex(142496) != 0));
                    if (StaticHolder49.Invoke(context.Product) != null)
                    {
                        SentinelHolder14.Invoke(newItem, StaticHolder49.Invoke(context.Product));
                    }

                    OrcamentoItemLog newItemLog = null;
                    if (DuskyLantern.Invoke(AppInfo.Configuracao))
                    {
                        newItemLog = InternalHolder093.Invoke();
                        SingletonHolder13221.Invoke(newItemLog, InstanceHolder00212.Invoke(newItem));
                        FrostyHarbor.Invoke(newItemLog, SingletonHolder05716.Invoke(newItem));
                        SingletonHolder00521.Invoke(newItemLog, SingletonHolder01025.Invoke(newItem));
                        SingletonHolder0633.Invoke(newItemLog, SingletonHolder01518.Invoke(newItem));
                        Holder1178.Invoke(newItemLog, StringTable.GetString(229767));
                        SingletonHolder05617.Invoke(newItemLog, context.Budget);
                    }

                    InstanceHolder0713.Invoke(newItem, Slot022.Invoke(context.Product));
                    if (SingletonHolder07213.Invoke(lookUpUnit) != null)
                    {
                        if ((object)(SingletonHolder07213.Invoke(lookUpUnit) as Unidade) != (object)SingletonHolder0808.Invoke(Holder1326.Invoke(newItem)))
                        {
                            SingletonHolder0317.Invoke(newItem, InstanceHolder0148.Invoke(InstanceHolder148.Invoke(amountEdit)));
                            Marker116.Invoke(newItem, SingletonHolder07213.Invoke(lookUpUnit) as Unidade);
                        }
                    }

                    // Unlike the merge branch, a positive discount is set rather than combined. A
                    // zero or negative one is stored negated, as above.
                    if (IvoryCompass.Invoke(discount, decimal.Zero))
                    {
                        SingletonHolder09521.Invoke(newItem, discount);
                    }
                    else
                    {
                        SelfInstanceHolder040.Invoke(newItem, MarkerSlot110.Invoke(discount, decimal.MinusOne));
                    }
                    InstanceHolder0192.Invoke(newItem, context.Budget);

                    if (SingletonHolder02310.Invoke(context.Product) != null)
                    {
                        Tributo newTax = SingletonHolder02310.Invoke(context.Product);
                        InstanceHolder12513.Invoke(newItem, SingletonHolder04613.Invoke(newTax));
                        SingletonHolder0927.Invoke(newItem, SingletonHolder03921.Invoke(newTax));
                        TaxRateSetter.Invoke(newItem, SingletonHolder07210.Invoke(newTax));
                        StaticHolder58.Invoke(newItem, Sentinel039.Invoke(newTax));
                        StaticHolder1152.Invoke(newItem, SingletonHolder70.Invoke(newTax));
                    }

                    if ((int)SingletonHolder00122.Invoke(AppInfo.Configuracao) == IntConstants.GetIndex(142500))
                    {
                        InstanceHolder0339.Invoke(newItem, InstanceHolder0338.Invoke(context.Product));
                        SharedSingleton092.Invoke(newItem, SingletonHolder04210.Invoke(context.Product));
                        Holder0917.Invoke(newItem, Holder0546.Invoke(context.Product));
                        SingletonHolder08922.Invoke(newItem, SharedSingleton048.Invoke(context.Product));
                        SingletonHolder02410.Invoke(newItem, TributaryHolder.Invoke(context.Product));
                    }

                    ITransaction newTransaction = InstanceHolder11010.BeginTransaction(SingletonHolder09622.Invoke(this));
                    try
                    {
                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), context.Budget);
                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), newItem);
                        if (newItemLog != null)
                        {
                            SingletonHolder0769.Invoke(newItemLog, SharedHolder127.Invoke(newItem));
                            SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), newItemLog);
                        }
                        // The new item joins the budget's item collection inside the transaction,
                        // after its own save and before the commit.
                        SingletonHolder11625.Invoke(Holder0615.Invoke(context.Budget), newItem);
                        SingletonHolder243.Invoke(context.Budget);
                        SingletonHolder11818.CommitTransaction(newTransaction);

                        object[] logArguments = new object[IntConstants.GetIndex(142504)];
                        logArguments[IntConstants.GetIndex(142508)] = SharedHolder127.Invoke(Holder1326.Invoke(newItem));
                        logArguments[IntConstants.GetIndex(142512)] = SingletonHolder01025.Invoke(newItem);
                        logArguments[IntConstants.GetIndex(142516)] = SingletonHolder05716.Invoke(newItem);
                        logArguments[IntConstants.GetIndex(142520)] = SingletonHolder01518.Invoke(newItem);
                        SlotHolder082.Invoke(this, StringTable.GetString(176675), StringTable.GetString(229784), InternalHolder132.Invoke(StringTable.GetString(229809), logArguments), "");

                        GradeStore.Invoke(context.Product, null);
                        InstanceHolder1033.Invoke(SingletonHolder09622.Invoke(this), context.Budget);
                    }
                    catch (Exception)
                    {
                        if (!Holder1083.IsTransactionActive(newTransaction))
                        {
                            TransactionRollbacker.RollbackTransaction(newTransaction);
                        }
                        throw;
                    }

                    // Besides the shared reset, this branch clears the two promotional-value flags
                    // and runs SingletonHolder243 on the budget again after the rebind.
                    isFilled = IntConstants.GetIndex(142524) != 0;
                    utilizarValorPromocionalProduto = IntConstants.GetIndex(142528) != 0;
                    validouValorPromocional = IntConstants.GetIndex(142532) != 0;
                    LagoonSentinel.Invoke(bsDados);
                    InitializeBindings();
                    SingletonHolder00821.Invoke(this, IntConstants.GetIndex(142536) != 0);
                    SingletonHolder243.Invoke(context.Budget);
                    InstanceHolder0096.Invoke(codeEdit);
                }

                // This configuration-dependent step on clientCityEdit runs after either branch
                // finishes. Early returns and caught exceptions skip it.
                if (InstanceHolder1206.Invoke(AppInfo.Configuracao))
                {
                    Holder1274.Invoke(clientCityEdit, IntConstants.GetIndex(142540) != 0);
                }
            }
            catch (Exception exception)
            {
                // Any exception ends here, including a rethrown transaction failure. The message
                // combines a fixed text with the exception's text, and the method then returns
                // normally.
                SingletonHolder14520.Invoke(SingletonHolder09215.Invoke(StringTable.GetString(229894), SingletonHolder12615.Invoke(exception)), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(142544), (MessageBoxIcon)IntConstants.GetIndex(142548));
            }
            finally
            {
                // selectedProduct is cleared on every exit, including the early returns and a
                // caught exception.
                selectedProduct = null;
            }
        }
    }
}
