/*
 * Order form built on Padrao.JanelaPadrao. Its current Modelos.Orcamento record lives in the
 * inherited bsDados binding source. AbrirInicializarFichaMesa writes a given ficha number onto the
 * current record. OnSaveClicked resolves the number typed into orderEdit: it looks up an existing
 * record or, after the user confirms, reuses or creates a blank one, then puts it into bsDados and
 * refreshes the bound fields. GetConfiguredTable supplies the configuration-dependent text used
 * both in the confirmation message and on newly created records. Methods wrapped in try log
 * through ExceptionLogger with their arguments and rethrow.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Singletons;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPedido : Padrao.JanelaPadrao
    {
        private List<Modelos.Produto> compositionList = new List<Modelos.Produto>();
        private string compositionName = "";
        bool saving = false;
        Modelos.Correntista customer;

        /// <summary>
        /// Computed once in the constructor by comparing a string built from two string-table
        /// entries with a third entry.
        /// </summary>
        private bool confirmClose;
        private Modelos.Produto selectedProduct = null;

        public bool utilizarValorPromocionalProduto = false;

        public bool validouValorPromocional = false;

        private System.ComponentModel.IContainer components;
        private GroupControl groupGeneral;
        private Label labelCustomer;
        private Label labelTableNumber;
        private Label labelDate;
        private Label labelTotal;
        private GroupControl groupItems;
        private Label labelItemCode;
        private Label amountLabel;
        private GroupControl groupPayment;
        private Label labelPaymentType;
        private TextEdit productCodeEdit;
        private Label labelQuantity;
        private TextEdit documentEdit;
        private Label labelUnitPrice;
        private TextEdit noteEdit;
        private Label labelDiscount;
        private TextEdit phoneEdit;
        private TextEdit descriptionEdit;
        private Label labelPaymentMethod;
        private ComboBoxEdit comboPaymentMethod;
        private Label labelCashier;
        private TextEdit discountEdit;
        private SimpleButton buttonSearch;
        private TextEdit orderEdit;
        private XtraTabControl tabControl;
        private XtraTabPage detailsTab;
        private GridControl gridItems;
        private GridView gridViewItems;
        private GridColumn columnProductCode;
        private GridColumn columnProductName;
        private GridColumn columnQuantity;
        private GridColumn columnUnitPrice;
        private GridColumn columnTotal;
        private XtraTabPage tabPageDetails;
        private Label labelDescription;
        private TextEdit textDescription;
        private Label labelObservation;
        private TextEdit nameFilterEdit;
        private TextEdit textReference;
        private Label labelReference;
        private TextEdit textAddress;
        private Label labelAddress;
        private LookUpEdit lookUpSalesman;
        private Label labelSalesman;
        private Label labelCarrier;
        private ComboBoxEdit comboCarrier;
        private LookUpEdit lookUpBranch;
        private Label labelBranch;
        private Label labelStatus;
        private Label labelOrderDate;
        private Label labelDeadline;
        private Label labelPriority;
        private Label labelNotesTitle;
        private BindingSource bindingProducts;
        private BindingSource bindingCustomer;
        private TextEdit textSearch;
        private Label labelSearch;
        private Label labelTime;
        private BindingSource bindingItems;
        private BarLargeButtonItem barButtonSave;
        private XtraTabPage tabPageExtra;
        private Label labelComments;
        private MemoEdit memoComments;
        private DateEdit dateOrder;
        private Label labelOrderDateTime;
        private Label labelHour;
        private TimeEdit timeHour;
        private GridColumn columnSelected;
        private RepositoryItemCheckEdit repositoryCheckEdit;
        private Label codeLabel;
        private Label labelDelivered;
        private BindingSource bindingSchedule;
        private BarSubItem barSubItemMenu;
        private BarLargeButtonItem barButtonPrint;
        private BarLargeButtonItem barButtonExport;
        private SimpleButton buttonConfirm;
        private LookUpEdit lookUpCustomerGroup;
        private Label labelCustomerGroup;
        private Label labelPhone;
        private TextEdit textPhone;
        private BarLargeButtonItem barButtonNew;
        private BarLargeButtonItem barButtonDelete;
        private GridControl gridSchedule;
        private GridView gridViewSchedule;
        private GridColumn columnScheduleDate;
        private GridColumn columnScheduleTime;
        private TextEdit textDeliveryDate;
        private Label labelDeliveryDate;
        private GridColumn columnScheduleStatus;
        private TextEdit codeEdit;
        private Label labelNote;
        private DXErrorProvider errorProvider;
        private GridColumn columnScheduleId;
        private GridColumn columnScheduleUser;
        private GridColumn columnScheduleNote;
        private SimpleButton buttonAddSchedule;
        private GridColumn columnScheduleAmount;
        private Label labelScheduleStatus;
        private BarLargeButtonItem barButtonRefresh;
        private LabelControl labelTitle;

        public frmPedido()
        {
            // Evaluated before InitializeComponent, so it depends only on string-table values and
            // not on any control.
            confirmClose = SingletonHolder10929.Call(SingletonHolder1157.Call(StringTable.GetString(246183), StringTable.GetString(246218)), StringTable.GetString(32100));

            // Controls are created here, before the following calls that receive the form
            // instance.
            InitializeComponent();
            SingletonHolder08614.Call(this, StringTable.GetString(244556));
            SingletonHolder11713.Call(this, StringTable.GetString(228946));
            SingletonHolder12922.Call(this, IntConstants.GetIndex(160168) != 0);
            SingletonHolder02725.Invoke(bsDados);
        }

        public void AbrirInicializarFichaMesa(string fichaMesa)
        {
            try
            {
                SelfTypedHolder006.Invoke(this);
                // The ficha number is normalised with StringPadder, using a length and fill
                // character from IntConstants. It is then stored on the current Orcamento through
                // the same setter that OnSaveClicked uses for a typed number.
                SingletonHolder0238.Invoke(SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento, StringPadder.Invoke(fichaMesa, IntConstants.GetIndex(154900), (char)IntConstants.GetIndex(154904)));
                LagoonSentinel.Invoke(bsDados);

                Holder0174.Call(this, productCodeEdit);
                DialogResult dr = StaticHolder31.Call(this);
            }
            catch (Exception ex)
            {
                // The ficha argument is logged with the exception; throw; rethrows it with its
                // original stack trace intact.
                ExceptionLogger.LogSetterError(ex, this, fichaMesa);
                throw;
            }
        }

        private string GetConfiguredTable()
        {
            try
            {
                // The configuration value is read and cast to int for each comparison, and the
                // first match wins: a value equal to the first constant returns the first string
                // without reaching the second check. The second branch returns the same
                // string-table entry that OnSaveClicked tests on the current record.
                if ((int)InstanceHolder392.Invoke(AppInfo.Configuracao) == IntConstants.GetIndex(154908))
                {
                    return StringTable.GetString(211234);
                }
                else if ((int)InstanceHolder392.Invoke(AppInfo.Configuracao) == IntConstants.GetIndex(154912))
                {
                    return StringTable.GetString(242623);
                }
                
                // When neither constant matches, an empty string is returned, and callers pass it
                // on unchanged to the message and to new records.
                return "";
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        private void InitializeFicha(string param)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, param);
                throw;
            }
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            string numeroFicha = null;
            Modelos.Orcamento domNew = null;
            Modelos.Orcamento domOrc = null;
            Modelos.Orcamento domCur = null;
            try
            {
                // Errors from a previous attempt are cleared first, so only the error set further
                // down can show after this click.
                SingletonHolder424.Invoke(errorProvider);

                // Nothing below runs unless this check on orderEdit passes.
                if (Holder1317.Invoke(orderEdit))
                {
                    if (!StringEmptyChecker.Call(InstanceHolder148.Invoke(orderEdit)))
                    {
                        // The typed number is normalised with StringPadder before the lookup, and
                        // this same normalised value is what gets stored on a new record.
                        numeroFicha = StringPadder.Invoke(InstanceHolder148.Invoke(orderEdit), IntConstants.GetIndex(154916), (char)IntConstants.GetIndex(154920));
                        // Looks up an existing Orcamento for the normalised number; null means
                        // none was found.
                        domNew = SingletonHolder1215.Call(numeroFicha);

                        if (domNew == null)
                        {
                            // No record was found. The user is asked, with a message built from
                            // the configured text and the number. Only an answer equal to the
                            // expected DialogResult constant goes on to create a record.
                            if ((int)Holder0333.Call(SingletonHolder03911.Call(StringTable.GetString(242634), GetConfiguredTable(), numeroFicha), StringTable.GetString(242705), (MessageBoxButtons)IntConstants.GetIndex(154924), (MessageBoxIcon)IntConstants.GetIndex(154928), (MessageBoxDefaultButton)IntConstants.GetIndex(154932)) == IntConstants.GetIndex(154936))
                            {
                                LoadCurrentOrder();
                                domOrc = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;
                                // The blank record just added by Incluir is reused when this check
                                // on it returns zero. Otherwise a fresh Orcamento is built and
                                // given the configured text. Either way the record leaving this
                                // branch carries the typed number.
                                if (SharedHolder127.Invoke(domOrc) == 0)
                                    domNew = domOrc;
                                else
                                {
                                    domNew = SingletonHolder410.Call();
                                    InstanceHolder0865.Invoke(domNew, GetConfiguredTable());
                                }
                                SingletonHolder0238.Invoke(domNew, numeroFicha);
                            }
                            else
                            {
                                bool cif = InstanceHolder0096.Invoke(orderEdit);
                                return;
                            }
                        }

                        // Whether found or newly made, the record becomes the bsDados item and the
                        // bound fields are refreshed. Returning here skips the empty-text handling
                        // below.
                        SingletonHolder01117.Invoke(bsDados, domNew);
                        ShowOrderTotals();
                        return;
                    }

                    domCur = SingletonHolder02725.Invoke(bsDados) as Modelos.Orcamento;
                    if (domCur != null)
                    {
                        // Empty text: the record already in bsDados is checked instead. If its
                        // SelfHolder014 value equals either of the two string-table entries, an
                        // error is attached to orderEdit through errorProvider.
                        if (SingletonHolder10929.Call(SelfHolder014.Invoke(domCur), StringTable.GetString(242623)) || SingletonHolder10929.Call(SelfHolder014.Invoke(domCur), StringTable.GetString(242736)))
                        {
                            bool ccj = InstanceHolder0096.Invoke(orderEdit);
                            SelfInstanceHolder083.Invoke(errorProvider, orderEdit, StringTable.GetString(242749));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // All four locals start as null before the try, so each is logged at whatever
                // stage it reached, and unassigned ones are logged as null.
                ExceptionLogger.LogMethodError(ex, this, sender, e, numeroFicha, domNew, domOrc, domCur);
                throw;
            }
        }

        /// <summary>
        /// Inclui um registro em branco em bsDados para a nova ficha.
        /// </summary>
        private void LoadCurrentOrder()
        {
            Incluir();
        }

        /// <summary>
        /// Atualiza os campos ligados a bsDados com a ficha atual.
        /// </summary>
        private void ShowOrderTotals()
        {
            // Passing false tells the BindingSource that the item's property set did not change,
            // so bound controls only reread their values.
            bsDados.ResetBindings(false);
        }
    }
}
