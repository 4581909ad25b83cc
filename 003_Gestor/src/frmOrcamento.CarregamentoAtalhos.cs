/*
 * Sets up the budget form's data sources at load, clears the selected product under some focus
 * conditions, and maps key presses to form actions. LoadFormData fills the binding sources from
 * NHibernate queries. For Correntista it builds LINQ expression trees by hand, filtering on
 * Cliente or Funcionario combined with Inativo. OnKeyDown2 compares the pressed key with numeric
 * constants, runs at most one action and returns. UpdateStatus picks a budget step from the
 * current status code. Every method logs any exception through ExceptionLogger, passing the form
 * and any locals it has, then rethrows it with a bare throw so the stack trace is kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ACBrFramework;
using DevExpress.XtraBars;
using DFe.Classes.Entidades;
using DFe.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Newtonsoft.Json;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        /// <summary>
        /// Applies one helper to six editors, gives priceTypeLabel and notesHintLabel the same
        /// StringTable text, sets lblPromoStatus from a constant flag and passes null for
        /// lookUpUnit. OnKeyDown2 calls this again when codeEdit has text.
        /// </summary>
        private void InitializeBindings()
        {
            try
            {
                InstanceHolder0642.Invoke(codeEdit);
                InstanceHolder0642.Invoke(clientCityEdit);
                InstanceHolder0642.Invoke(amountEdit2);
                InstanceHolder0642.Invoke(amountEdit);
                InstanceHolder0642.Invoke(clientDocEdit);
                InstanceHolder0642.Invoke(clientAddressEdit);
                SentinelHolder67.Invoke(priceTypeLabel, StringTable.GetString(229975));
                ControlCheckedSetter.Invoke(lblPromoStatus, IntConstants.GetIndex(142684) != 0);
                InstanceHolder0972.Invoke(lookUpUnit, null);
                SentinelHolder67.Invoke(notesHintLabel, StringTable.GetString(229975));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Clears the chosen product only when the Holder1317 check on codeEdit passes, the value
        /// returned for this form is neither lookupGrid nor itemGrid, and no product load is marked
        /// by carregouProduto. Moving to either grid therefore keeps the selection.
        /// </summary>
        private void ClearProductSelection(object sender, EventArgs
            args)
        {
            try
            {
                if (Holder1317.Invoke(codeEdit))
                {
                    if (InstanceHolder11410.Call(this) != lookupGrid && InstanceHolder11410.Call(this) != itemGrid && !carregouProduto)
                    {
                        SingletonHolder0814.Invoke(codeEdit, IntConstants.GetIndex(142688) != 0);
                        // selectedProduct is nulled before RefreshProductDetails runs, so the
                        // refresh sees no product.
                        selectedProduct = null;
                        RefreshProductDetails();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, args);
                throw;
            }
        }

        private void LoadFormData(object sender, EventArgs
            args)
        {
            // parameter and ufList are declared outside the try so LogLoadError can receive them
            // even when the failure comes partway through loading.
            System.Linq.Expressions.ParameterExpression parameter = default;
            object[] ufList = default;
            try
            {
                // Controls are reset before any binding source is filled.
                InitializeControls();
                // The Titulo query runs on a session from InternalHolder010.OpenSession(), not on
                // the form's own session used further down.
                SingletonHolder01117.Invoke(budgetBindingSource, InstanceHolder13410.Invoke
                    (InternalHolder010.OpenSession().QueryOver<Gestor.Modelos.Titulo>()));
                System.Windows.Forms.BindingSource itemsSource = itemsBindingSource;
                NHibernate.IQueryOver<Gestor.Modelos.Correntista, Gestor.Modelos.Correntista> clientQuery = InternalHolder010.OpenSession().QueryOver<Gestor.Modelos.Correntista>();
                // Expression parameter of type Correntista, named with a StringTable string; it is
                // the variable both property accesses below read from.
                parameter = Singleton090.CreateParameter(SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Correntista).TypeHandle), StringTable.GetString(29016));
                // Body of the filter: the Cliente property access combined by DuneAnchor with the
                // Inativo property access after SingletonHolder05924 transforms it.
                System.Linq.Expressions.BinaryExpression clientCondition = DuneAnchor.Call
                (Holder1443.CreatePropertyAccess(parameter, (System.Reflection.MethodInfo)
                    Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Cliente", new System.Type[] { }).MethodHandle)),
                    SingletonHolder05924.Call(Holder1443.CreatePropertyAccess(parameter, (System.Reflection.MethodInfo)
                        Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Inativo", new System.Type[] { }).MethodHandle))));
                // The lambda's parameter array must hold the same ParameterExpression instance
                // used in the body; a different instance would leave the body's variable undefined
                // and building the query would fail.
                System.Linq.Expressions.ParameterExpression[] clientParameters = new System.Linq.Expressions.ParameterExpression[IntConstants.GetIndex(142692)];
                clientParameters[IntConstants.GetIndex(142696)] = parameter;
                // The filtered Correntista query goes through SingletonHolder0462 and
                // ListConverter, and the result becomes the data of itemsBindingSource.
                SingletonHolder01117.Invoke(itemsSource, ListConverter.Invoke(SingletonHolder0462.Invoke(clientQuery,
                    System.Linq.Expressions.Expression.Lambda<
                        System.Func<Gestor.Modelos.Correntista, bool>>(clientCondition, clientParameters))));
                RefreshActionButtons();
                System.Windows.Forms.BindingSource customerSource = customerBindingSource;
                // This query uses the session returned by SingletonHolder09622 for this form.
                NHibernate.IQueryOver<Gestor.Modelos.Correntista, Gestor.Modelos.Correntista> employeeQuery = SingletonHolder09622.Call(this).QueryOver<Gestor.Modelos.Correntista>
                ();
                // parameter is reassigned to a fresh expression; the first lambda keeps its own
                // instance, so the two filters stay independent.
                parameter = Singleton090.CreateParameter(SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Correntista).TypeHandle), StringTable.GetString(29016));
                // Same shape as the client filter but reading Funcionario instead of Cliente.
                System.Linq.Expressions.BinaryExpression employeeCondition = DuneAnchor.Call
                (Holder1443.CreatePropertyAccess(parameter, (System.Reflection.MethodInfo)
                    Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Funcionario", new System.Type[] { }).MethodHandle)),
                    SingletonHolder05924.Call(Holder1443.CreatePropertyAccess(parameter, (System.Reflection.MethodInfo)
                        Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Inativo", new System.Type[] { }).MethodHandle))));
                System.Linq.Expressions.ParameterExpression[] employeeParameters = new System.Linq.Expressions.ParameterExpression[IntConstants.GetIndex(142700)];
                employeeParameters[IntConstants.GetIndex(142704)] = parameter;
                // The Funcionario-filtered list is bound to customerBindingSource.
                SingletonHolder01117.Invoke(customerSource, ListConverter.Invoke(SingletonHolder0462.Invoke(employeeQuery,
                    System.Linq.Expressions.Expression.Lambda<
                        System.Func<Gestor.Modelos.Correntista, bool>>(employeeCondition, employeeParameters))));
                // Payment plans are loaded unfiltered from the same form session.
                SingletonHolder01117.Invoke(paymentBindingSource, SentinelHolder107.Invoke(SingletonHolder09622.Call(this).QueryOver<Gestor.Modelos.PlanoPagamento>()));
                DevExpress.XtraEditors.SearchLookUpEdit lookup = customerLookup;
                // The display-text handler is created once and cached on DelegateCache. Later
                // loads reuse that same delegate instance rather than building a new one.
                DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler displayHandler = DelegateCache.CustomDisplayTextHandler;
                if (displayHandler == null)
                {
                    displayHandler = DelegateCache.CustomDisplayTextHandler = DelegateCache.Instance.FormatCustomerDisplay;
                }

                DisplayTextHandlerBinder.Invoke(lookup, displayHandler);
                // The column collection of priceListRepository is passed to SingletonHolder08518
                // before the new column below is added to it.
                SingletonHolder08518.Invoke(SingletonHolder0232.Invoke(priceListRepository));
                DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection columns = SingletonHolder0232.Invoke(priceListRepository);
                // The new column gets two StringTable values before it is added to the collection.
                DevExpress.XtraEditors.Controls.LookUpColumnInfo column = LookUpColumnFactory.Call();
                Sentinel1272.Invoke(column, StringTable.GetString(31463));
                SingletonHolder1034.Invoke(column, StringTable.GetString(13399));
                int columnIndex = SingletonHolder05518.Invoke(columns, column);
                // The state combo's items are passed to SingletonHolder08518 before Cidade.ListaUF
                // is added to them; ufList also keeps that array for the error log.
                SingletonHolder08518.Invoke(InstanceHolder1428.Invoke(InstanceHolder07112.Invoke(stateComboBox)));
                DevExpress.XtraEditors.Controls.ComboBoxItemCollection stateItems = InstanceHolder1428.Invoke(InstanceHolder07112.Invoke(stateComboBox));
                ufList = Gestor.Modelos.Cidade.ListaUF;
                SingletonHolder0854.Invoke(stateItems, ufList);
                // customerFilter is built over budgetNumberEdit with a Keys value taken from a
                // constant, then given a flag and a position.
                customerFilter = LucidDune.Call(this, budgetNumberEdit, (System.Windows.Forms.Keys)
                    IntConstants.GetIndex(142708));
                Holder0373.Invoke(customerFilter, IntConstants.GetIndex(142712) != 0);
                SingletonHolder1334.Invoke(customerFilter, new System.Drawing.Point(IntConstants.GetIndex(142716), IntConstants.GetIndex(142720)));
                // Choosing a record in the filter calls SaveBudget; cancelling the choice calls
                // ValidateBudget.
                SingletonHolder10917.Invoke(customerFilter, new Gestor.Controles.GridFiltro.SelecionarRegistroHandler(SaveBudget));
                Sentinel055.Invoke(customerFilter, new Gestor.Controles.GridFiltro.CancelarSelecaoHandler(ValidateBudget));
                // amountEdit2 gets a flag from a permission check. The account passed is
                // accountHolder or, when that is null, AppInfo.Funcionario. The check's true or
                // false becomes 1 or 0 and is compared with a constant.
                SingletonHolder1188.Invoke(amountEdit2, (SingletonHolder08924.Call(StringTable.GetString(229986), (Gestor.Enums.TipoPermissaoEnum)
                    IntConstants.GetIndex(142724), accountHolder ?? AppInfo.Funcionario, IntConstants.GetIndex(142728) != 0, IntConstants.GetIndex(142732) != 0) ? 1 : 0) == IntConstants.GetIndex(142736));
                Holder1168.Call(itemsGridView, StringTable.GetString(26968), StringTable.GetString(230021));
                // Runs after every binding source is filled.
                UpdateReceiptButtonVisibility();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogLoadError(ex, this, sender, args, parameter, ufList);
                throw;
            }
        }

        private void OnFormLoad2(object sender, EventArgs
            args)
        {
            try
            {
                // PrepareLoad runs first; if it throws, CompleteLoad is skipped. The error is then
                // logged twice, first by PrepareLoad and then here.
                PrepareLoad();
                CompleteLoad();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, args);
                throw;
            }
        }

        /// <summary>
        /// Any exception is logged with this form as context and rethrown to OnFormLoad2.
        /// </summary>
        private void CompleteLoad()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Same logging and rethrow as CompleteLoad, run before it by OnFormLoad2.
        /// </summary>
        private void PrepareLoad()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void OnKeyDown2(object sender, System.Windows.Forms.KeyEventArgs
            args)
        {
            // These three locals sit outside the try so LogKeyError receives them; any not reached
            // yet are still null.
            Gestor.Modelos.Orcamento budget = default;
            frmSelecionarCliente clientSelector = default;
            Gestor.Modelos.Orcamento currentBudget = default;
            try
            {
                // The key value from SlotHolder074 is cast to int and tested against one constant
                // per action. The first match runs and the others are not tested.
                if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142740))
                {
                    InitializeControls();
                    return;
                }

                if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142744))
                {
                    InstanceHolder0887.Invoke(mainTabControl, customerTabPage);
                    return;
                }

                if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142748))
                {
                    // After showing the items tab, InstanceHolder0096 is applied to
                    // includeInactiveCheck.
                    InstanceHolder0887.Invoke(mainTabControl, itemsTabPage);
                    bool inactiveFocused = InstanceHolder0096.Invoke(includeInactiveCheck);
                    return;
                }

                if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142752))
                {
                    // The current bsDados item is read with as, so a non-Orcamento item yields
                    // null. The branch stops when the budget's Sentinel0832 value is nonzero or
                    // SituacaoAtual equals a constant.
                    budget = SingletonHolder02725.Invoke(bsDados) as Gestor.Modelos.Orcamento;
                    if ((int)Sentinel0832.Invoke(budget) != 0 || (int)SituacaoAtual == IntConstants.GetIndex
                        (142756)) return;
                    clientSelector = SingletonHolder11813.Call();
                    // Only when the selector's result equals the constant is the value from
                    // MarkerSlot130 stored on the budget and bsDados passed to LagoonSentinel. Any
                    // other result leaves the budget unchanged.
                    if ((int)StaticHolder31.Invoke(clientSelector) == IntConstants.GetIndex(142760))
                    {
                        StaticHolder1254.Invoke(budget, MarkerSlot130.Invoke(clientSelector));
                        LagoonSentinel.Invoke(bsDados);
                        return;
                    }
                }
                else
                {
                    if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142764))
                    {
                        InstanceHolder0887.Invoke(mainTabControl, notesTabPage);
                        bool notesFocused = InstanceHolder0096.Invoke(notesMemo);
                        return;
                    }

                    if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142768))
                    {
                        UpdateStatus();
                        return;
                    }

                    if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142772))
                    {
                        currentBudget = SingletonHolder02725.Invoke(bsDados) as Gestor.Modelos.Orcamento;
                        // Finalizing needs a budget, a Sentinel0832 value that is neither of two
                        // constants, and addLargeItem visibility set to Always.
                        if (currentBudget != null && ((int)Sentinel0832.Invoke(currentBudget) != IntConstants.GetIndex(142776) &&
                                            (int)Sentinel0832.Invoke(currentBudget) != IntConstants.GetIndex(142780)) &&
                            SingletonHolder02715.Invoke(addLargeItem) == DevExpress.XtraBars.BarItemVisibility.Always)
                        {
                            FinalizeBudget();
                            return;
                        }
                    }
                    else if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142784))
                    {
                        // The permission check gets a StringTable text, a TipoPermissaoEnum, null,
                        // an empty string and a flag. The labels change only when it passes.
                        if (SentinelHolder02.Invoke(InstanceHolder1313.Call(StringTable.GetString(230070), null, (Gestor.Enums.TipoPermissaoEnum)
                                IntConstants.GetIndex(142788), "", IntConstants.GetIndex(142792) != 0)))
                        {
                            // Each label's new state comes from its current visibility, taken as 1
                            // or 0 and compared with a constant.
                            ControlCheckedSetter.Invoke(notesHintLabel, (ControlVisibleGetter.Invoke(notesHintLabel) ? 1 : 0) ==
                                           IntConstants.GetIndex(142796));
                            ControlCheckedSetter.Invoke(notesStatusLabel, (ControlVisibleGetter.Invoke(notesStatusLabel)
                                ? 1
                                : 0) == IntConstants.GetIndex(142800));
                            return;
                        }
                    }
                    else if ((int)SlotHolder074.Invoke(args) == IntConstants.GetIndex(142804))
                    {
                        // The checks run in the order saveButton, amountEdit, codeEdit. The first
                        // that passes applies InstanceHolder0096 to the next editor and stops.
                        if (EditValidator.Invoke(saveButton))
                        {
                            bool amountFocused = InstanceHolder0096.Invoke(amountEdit);
                            return;
                        }

                        if (EditValidator.Invoke(amountEdit))
                        {
                            bool codeFocused = InstanceHolder0096.Invoke(codeEdit);
                            return;
                        }

                        if (EditValidator.Invoke(codeEdit))
                        {
                            // When codeEdit has text, bindings are set up again. With empty text,
                            // MarkerSlot097 gets a DialogResult taken from a constant.
                            if (!StringEmptyChecker.Call(InstanceHolder148.Invoke(codeEdit)))
                            {
                                InitializeBindings();
                                return;
                            }

                            MarkerSlot097.Call(this, (System.Windows.Forms.DialogResult)IntConstants.GetIndex(142808));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogKeyError(ex, this, sender, args, budget, clientSelector, currentBudget);
                throw;
            }
        }

        /// <summary>
        /// Picks a budget step from the Sentinel0832 value, then calls LagoonSentinel on bsDados.
        /// </summary>
        private void UpdateStatus()
        {
            Gestor.Modelos.Orcamento budget = default;
            try
            {
                // Unlike OnKeyDown2, this is a direct cast, so a current item that is not an
                // Orcamento throws InvalidCastException before any step runs.
                budget = (Gestor.Modelos.Orcamento)SingletonHolder02725.Invoke(bsDados);
                // Four status constants lead to ConfirmBudget and zero leads to ProcessBudget. For
                // any other value neither runs, though bsDados still goes to LagoonSentinel.
                if ((int)Sentinel0832.Invoke(budget) == IntConstants.GetIndex(142812) ||
                    (int)Sentinel0832.Invoke(budget) == IntConstants.GetIndex(142816) ||
                    (int)Sentinel0832.Invoke(budget) == IntConstants.GetIndex(142820) ||
                    (int)Sentinel0832.Invoke(budget) == IntConstants.GetIndex(142824))
                {
                    ConfirmBudget();
                }
                else if ((int)Sentinel0832.Invoke(budget) == 0)
                {
                    ProcessBudget();
                }

                LagoonSentinel.Invoke(bsDados);
            }
            catch (Exception ex)
            {
                // budget is passed to the log and is still null if reading bsDados failed.
                ExceptionLogger.LogSetterError(ex, this, budget);
                throw;
            }
        }
    }
}
