/*
 * Drives the item-return window. ProcessReturn and HandleConfirmClick each work on the item list
 * reached through SingletonHolder1221.Call(this), pass that object and customer to JaggedAnchor,
 * show a message, and set a dialog result on the window. ProcessReturn first checks the list
 * against two cached predicates and throws before any change if either check fails. Both paths
 * catch every exception and show its text, so no exception leaves the event handler.
 * HandleTabPageChanged recalculates totals only when tabReturn becomes active, and the other
 * handlers forward clicks to these methods or to grid and tab calls.
 */
namespace Gestor
{
    using Enums;
    using Modelos;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Type;
    using Padrao;
    using Singletons;
    using System;
    using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmTrocaDevolucao : JanelaSemDados
    {
        private void ProcessReturn()
        {
            try
            {
                // Rejects the list when more items pass ReturnedEqualsInvoiced than the
                // IntConstants limit allows. The ?? creates the delegate on first use and stores
                // it in a static field, so later calls reuse that same instance.
                if (Enumerable.Count<OrcamentoDevolucaoItem>(Enumerable.Where<OrcamentoDevolucaoItem>(SingletonHolder04818.Invoke(SingletonHolder1221.Call(this)), Predicates.ReturnedQuantityFilter ?? (Predicates.ReturnedQuantityFilter = new Func<OrcamentoDevolucaoItem, bool>(Predicates.Instance.ReturnedEqualsInvoiced)))) > IntConstants.GetIndex(166812))
                    throw ExceptionFactory.CreateException(StringTable.GetString(253425));
                // Throws when no item passes HasNoReturnedQuantity, and an empty list also counts
                // as zero, so nothing below runs on such a list.
                if (Enumerable.Count<OrcamentoDevolucaoItem>(Enumerable.Where<OrcamentoDevolucaoItem>(SingletonHolder04818.Invoke(SingletonHolder1221.Call(this)), Predicates.ReturnedBalanceFilter ?? (Predicates.ReturnedBalanceFilter = new Func<OrcamentoDevolucaoItem, bool>(Predicates.Instance.HasNoReturnedQuantity)))) == 0)
                    throw ExceptionFactory.CreateException(StringTable.GetString(253583));
                // ToList copies the items that pass HasNoPendingQuantity into a new list. Adding
                // to or removing from the source collection afterwards therefore does not change
                // which items ReturnItemsHolder received.
                ReturnItemsHolder.Invoke(SingletonHolder1221.Call(this), Enumerable.ToList(Enumerable.Where(SingletonHolder04818.Invoke(SingletonHolder1221.Call(this)), Predicates.PendingReturnFilter ?? (Predicates.PendingReturnFilter = new Func<OrcamentoDevolucaoItem, bool>(Predicates.Instance.HasNoPendingQuantity)))));
                SharedSingleton064.Invoke(SingletonHolder1221.Call(this));
                SingletonHolder06614.Invoke(SingletonHolder1221.Call(this), SingletonHolder0365.Call());
                // The flag is built in two steps. When InstanceHolder1297 is false for
                // optionGroup, the IntConstants entry is compared with zero. Otherwise the flag is
                // true only when InstanceHolder83 returns the matching constant.
                AmberJasper.Invoke(SingletonHolder1221.Call(this), (!InstanceHolder1297.Invoke(this.optionGroup) ? IntConstants.GetIndex(166820) : InstanceHolder83.Invoke(this.optionGroup) == IntConstants.GetIndex(166816) ? 1 : 0) != 0);
                        bool evento = JaggedAnchor.Invoke(SentinelHolder123.Call(this), SingletonHolder1221.Call(this), customer);
                DialogResult dialogResult = SingletonHolder14520.Call(StringTable.GetString(253640), StringTable.GetString(253703), (MessageBoxButtons)IntConstants.GetIndex(166824), (MessageBoxIcon)IntConstants.GetIndex(166828));
                // Holder0124 is called only when InstanceHolder01512 yields an object. A null
                // result skips that call and does not raise an error.
                if (InstanceHolder01512.Invoke(SingletonHolder1221.Call(this)) != null)
                    Holder0124.Invoke(SingletonHolder0052.Call(), InstanceHolder01512.Invoke(SingletonHolder1221.Call(this)), IntConstants.GetIndex(166832) != 0, IntConstants.GetIndex(166836) != 0);
                SingletonHolder302.Call(this, InstanceHolder0345.Invoke(checkNewSale));
                // The dialog result is set only after every earlier step has finished without
                // throwing.
                MarkerSlot097.Call(this, (DialogResult)IntConstants.GetIndex(166840));
            }
            catch (System.Exception ex)
            {
                // Any exception from the guards or the later calls lands here. The dialog-result
                // call at the end of the try is then skipped.
                DialogResult dialogResult = SingletonHolder14520.Call(SingletonHolder12615.Invoke(ex), StringTable.GetString(253703), (MessageBoxButtons)IntConstants.GetIndex(166844), (MessageBoxIcon)IntConstants.GetIndex(166848));
            }
        }

        private void HandleLoad()
        {
        }

        private void HandleConfirmClick(object sender, System.EventArgs e)
        {
            System.Collections.Generic.IEnumerator<OrcamentoDevolucaoItem> enumerator = null;
            // Nothing happens unless the confirmation answer equals the configured constant. Any
            // other answer leaves the items untouched.
            if ((int)SingletonHolder14520.Call(StringTable.GetString(253752), StringTable.GetString(253703), (MessageBoxButtons)IntConstants.GetIndex(166852), (MessageBoxIcon)IntConstants.GetIndex(166856)) == IntConstants.GetIndex(166860))
            {
                try
                {
                    // The enumerator is driven by hand with try/finally, which matches a foreach:
                    // disposal still runs if updating an item throws.
                    enumerator = SlotHolder097.Invoke(SingletonHolder04818.Invoke(SingletonHolder1221.Call(this)));
                    try
                    {
                        while (BeaconSentinel.Invoke(enumerator))
                        {
                            OrcamentoDevolucaoItem current = InstanceHolder0596.Invoke(enumerator);
                            OrcamentoDevolucaoItem item = current;
                            // Each item gets a value computed from itself, and then a second
                            // property derived through DuskyAnchor2 and SingletonHolder01518.
                            InstanceHolder1065.Invoke(item, SlotHolder102.Invoke(item));
                            SingletonHolder1195.Invoke(current, SingletonHolder01518.Invoke(DuskyAnchor2.Invoke(current)));
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            InstanceHolder08610.Invoke(enumerator);
                        }
                    }
                    // The same closing steps as ProcessReturn follow here, but without its
                    // validation guards or the ReturnItemsHolder and AmberJasper calls.
                    SharedSingleton064.Invoke(SingletonHolder1221.Call(this));
                        bool evento = JaggedAnchor.Invoke(SentinelHolder123.Call(this), SingletonHolder1221.Call(this), customer);
                    SingletonHolder14520.Call(StringTable.GetString(253640), StringTable.GetString(253703), (MessageBoxButtons)IntConstants.GetIndex(166864), (MessageBoxIcon)IntConstants.GetIndex(166868));
                    if (InstanceHolder01512.Invoke(SingletonHolder1221.Call(this)) != null)
                        Holder0124.Invoke(SingletonHolder0052.Call(), InstanceHolder01512.Invoke(SingletonHolder1221.Call(this)), IntConstants.GetIndex(166872) != 0, IntConstants.GetIndex(166876) != 0);
                    MarkerSlot097.Call(this, (DialogResult)IntConstants.GetIndex(166880));
                }
                catch (System.Exception ex)
                {
                    // If the loop fails partway, the items already visited keep their new values.
                    // For example, an error on the third of five items leaves the first two
                    // changed.
                    DialogResult dialogResult2 = SingletonHolder14520.Call(SingletonHolder12615.Invoke(ex), StringTable.GetString(253703), (MessageBoxButtons)IntConstants.GetIndex(166884), (MessageBoxIcon)IntConstants.GetIndex(166888));
                }
            }
        }

        private void HandleShown(object sender, System.EventArgs e)
        {
        }

        private void HandleRowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            CobaltDelta.Invoke(this.gridViewItems, this.colReturn);
        }

        private void HandleValidated(object sender, System.EventArgs e)
        {
        }

        private void HandleTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            decimal num = 0;
            decimal num2 = 0;
            // ReferenceEquals compares the newly shown page with tabReturn. Switching to any other
            // page leaves labelStatus and optionGroup as they were.
            if (ReferenceEquals(SingletonHolder08817.Invoke(e), tabReturn))
            {
                // Sums the per-item values from the cached selector. For example, items worth 10,
                // 5 and 0 give 15, and an empty list gives 0.
                num = Enumerable.Sum<OrcamentoDevolucaoItem>(Enumerable.AsEnumerable<OrcamentoDevolucaoItem>(SingletonHolder04818.Invoke(SingletonHolder1221.Call(this))), Predicates.ReturnItemValueSelector ?? (Predicates.ReturnItemValueSelector = new Func<OrcamentoDevolucaoItem, decimal>(Predicates.Instance.GetReturnedValue)));
                SentinelHolder67.Invoke(labelStatus, StaticHolder1304.Call(ref num, StringTable.GetString(34602)));
                // When this configuration flag is true, the query is skipped and optionGroup is
                // not updated.
                if (!SingletonHolder01516.Invoke(AppInfo.Configuracao))
                {
                    // Applies two restrictions to Receber, one on the owner value returned by
                    // SentinelHolder123 and one that ProbeMenu builds from two status values. The
                    // session opened here is used only for this query.
                    ICriteria criteria = SingletonHolder09525.Invoke(SingletonHolder09525.Invoke(InternalHolder010.OpenSession().CreateCriteria<Receber>(), SelfHolder004.Call(StringTable.GetString(176675), SentinelHolder123.Call(this))), ProbeMenu.Call(SelfHolder004.Call(StringTable.GetString(13878), (StatusReceberPagarEnum)IntConstants.GetIndex(166892)), SelfHolder004.Call(StringTable.GetString(13878), (StatusReceberPagarEnum)IntConstants.GetIndex(166896))));
                    IProjection[] projection = new IProjection[IntConstants.GetIndex(166900)];
                    IProjection[] gGener2 = projection;
                    int index = IntConstants.GetIndex(166904);
                    ProjectionList gGener3 = Sentinel052.Call();
                    string propertyName = StringTable.GetString(186868);
                    DecimalType type = NHibernateUtil.Decimal;
                    IProjection[] aliasedProperties = new IProjection[IntConstants.GetIndex(166908)];
                    aliasedProperties[IntConstants.GetIndex(166912)] = InstanceHolder1110.Call(StringTable.GetString(186885));
                    aliasedProperties[IntConstants.GetIndex(166916)] = SelfInstanceHolder007.Call(IntConstants.GetIndex(166920));
                    // Puts the aliased decimal projection into the array slot chosen by
                    // IntConstants, and that array is the projection list handed to the criteria.
                    gGener2[index] = ProjectionBuilder.Invoke(gGener3, InternalHolder017.Call(propertyName, type, aliasedProperties));
                    // In NHibernate, FutureValue delays running the query until its value is
                    // requested. The decimal returned here becomes num2.
                    num2 = SingletonHolder92.Invoke(SingletonHolder083.Invoke(criteria, projection).FutureValue<decimal>());
                    Holder1274.Invoke(this.optionGroup, IvoryCompass.Call(num, num2));
                }
            }
        }

        private void HandleSelectTotalsTab(object sender, System.EventArgs e)
        {
            // Selects tabReturn in tabControl through InstanceHolder0887.
            InstanceHolder0887.Invoke(this.tabControl, this.tabReturn);
        }

        private void HandleProcessClick(object sender, System.EventArgs e)
        {
            // ProcessReturn catches its own exceptions, so this handler does not need a try block.
            ProcessReturn();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true. The base Dispose is
            // always called afterwards.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
