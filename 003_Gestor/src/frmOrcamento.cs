/*
 * Drives a budget-entry window built on JanelaPadrao: the constructors run InitializeForm, which
 * builds the designer controls and then applies settings and a context menu. The accountHolder
 * field carries the seller across operations. It can come from a constructor or from a password
 * dialog opened by Incluir, and Cancelar clears it. HandleKeyDown2 routes key presses to product
 * selection, grid focus or the amount fields. Every method except the constructors logs failures
 * with ExceptionLogger, passing its local state, and rethrows with a bare throw so callers still
 * get the original exception and stack.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        private bool isFilled;
        private Produto selectedProduct;
        FiltroCliente customerFilter;
        public bool utilizarValorPromocionalProduto;
        public bool validouValorPromocional;
        public bool carregouProduto;
        /// <summary>
        /// Filled by AddMenuItems during InitializeForm, so it is set once the form is constructed.
        /// </summary>
        DXMenuItem[] menuItems;
        /// <summary>
        /// Seller for the current budget: set by the first constructor or by the password dialog in
        /// Incluir, cleared by Cancelar; Incluir prompts for a seller only while this is null.
        /// </summary>
        Correntista accountHolder;
        private IContainer components;
        private Panel headerPanel;
        private GroupControl productGroup;
        private SearchLookUpEdit customerLookup;
        private GridView productGridView;
        private Label productLabel;
        private Label priceLabel;
        private Label quantityLabel;
        private BindingSource budgetBindingSource;
        private TextEdit discountEdit;
        private Label discountLabel;
        private Panel itemsPanel;
        private SimpleButton addItemButton;
        private Label totalLabel;
        private BindingSource itemsBindingSource;
        private Panel footerPanel;
        private BarButtonItem printBarItem;
        private XtraTabPage itemsTabPage;
        private XtraTabPage customerTabPage;
        private GroupControl customerGroup;
        private GridControl customerGrid;
        private GridView customerGridView;
        private GridColumn customerNameColumn;
        private GridColumn customerCodeColumn;
        private GridColumn customerPhoneColumn;
        private GroupControl paymentGroup;
        private Label installmentsLabel;
        private Label dueDateLabel;
        private Label paymentTypeLabel;
        private Label taxLabel;
        private Label freightLabel;
        private Label grossLabel;
        private Label netLabel;
        private Label commissionLabel;
        private Label observationLabel;
        private Label validityLabel;
        private Label statusLabel;
        private Label documentLabel;
        private Label dateLabel;
        private Label numberLabel;
        private GridView paymentGridView;
        private XtraTabPage detailsTab;
        private GroupControl notesGroup;
        private Label notesLabel;
        private TextEdit codeEdit;
        private SimpleButton saveButton;
        private Label clientDocLabel;
        private TextEdit clientDocEdit;
        private Label clientNameLabel;
        private TextEdit amountEdit;
        private Label clientAddressLabel;
        private TextEdit clientAddressEdit;
        private Label clientPhoneLabel;
        private TextEdit amountEdit2;
        private Label clientEmailLabel;
        private Label clientCityLabel;
        private TextEdit clientCityEdit;
        private XtraTabControl mainTabControl;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private BarButtonItem saveBarItem;
        private BarButtonItem cancelBarItem;
        private BarButtonItem newBarItem;
        private BarButtonItem searchBarItem;
        private BarManager barManager;
        private BindingSource customerBindingSource;
        private BarLargeButtonItem editItem;
        private Label sellerLabel;
        private Label sellerCodeLabel;
        private BarLargeButtonItem receiptButton;
        private SimpleButton searchButton;
        private BindingSource paymentBindingSource;
        private BarButtonItem exportBarItem;
        private BarLargeButtonItem printLargeItem;
        private TextEdit inputTextEdit;
        private Label totalCaptionLabel;
        private GridColumn itemCodeColumn;
        private GridColumn itemNameColumn;
        private GroupControl itemsGroup;
        private TextEdit quantityEdit;
        private Label unitPriceLabel;
        private TextEdit txtValorFrete;
        private Label subtotalLabel;
        private TextEdit discountEdit2;
        private Label itemTotalLabel;
        private BarLargeButtonItem addLargeItem;
        private Panel toolbarPanel;
        private Label pricesLabel;
        private Label productsLabel;
        private GridControl productsGrid;
        private GridView itemsGridView2;
        private GridColumn productCodeColumn;
        private GridColumn productDescriptionColumn;
        private GridColumn productPriceColumn;
        private GridColumn productQuantityColumn;
        private GridColumn productTotalColumn;
        private GridView pricesGridView;
        private ComboBoxEdit priceTypeCombo;
        private LookUpEdit lookUpUnit;
        private Label priceTypeLabel;
        private Label priceListLabel;
        private BarLargeButtonItem pricesLargeItem;
        private Panel filterPanel;
        private Label filterLabel;
        private Label filterCodeLabel;
        private Label filterNameLabel;
        private Label filterDateLabel;
        private BarSubItem reportsSubItem;
        private BarButtonItem reportPdfItem;
        private BarButtonItem reportExcelItem;
        private RepositoryItemLookUpEdit priceListRepository;
        private BarLargeButtonItem filterLargeItem;
        private Label filterStatusLabel;
        private Label filterTypeLabel;
        private Label filterValueLabel;
        private BarButtonItem deleteBarItem;
        private GridControl lookupGrid;
        private GridView itemsGridView;
        private GridColumn lookupCodeColumn;
        private GridColumn lookupNameColumn;
        private Label lblPromoStatus;
        private GridColumn lookupPriceColumn;
        private GridColumn lookupStockColumn;
        private GridColumn lookupUnitColumn;
        private GridColumn lookupTotalColumn;
        private CheckEdit includeInactiveCheck;
        private GroupControl searchGroup;
        private SearchLookUpEdit searchLookUp;
        private GridView searchGridView;
        private ComboBoxEdit stateComboBox;
        private Label searchStatusLabel;
        private Label searchTypeLabel;
        private Label searchValueLabel;
        private TextEdit searchEdit;
        private Label searchCaptionLabel;
        private TextEdit searchDateEdit;
        private Label searchDateLabel;
        private TextEdit searchNumberEdit;
        private Label searchNumberLabel;
        private TextEdit searchCodeEdit;
        private BindingSource citiesBindingSource;
        private BarLargeButtonItem clearLargeItem;
        private GridColumn statusColumn;
        private Label detailLabel;
        private GridColumn dateColumn;
        private TextEdit budgetNumberEdit;
        private BarLargeButtonItem discountLargeItem;
        private XtraTabPage notesTabPage;
        private GroupControl notesContentGroup;
        private MemoEdit notesMemo;
        private Label notesCaptionLabel;
        private Label notesDateLabel;
        private TextEdit notesSubjectEdit;
        private TextEdit notesAuthorEdit;
        private GridColumn notesColumn;
        private Label infoLabel;
        private Label footerLabel;
        private Label notesHintLabel;
        private Label notesStatusLabel;
        private BarButtonItem closeBarItem;
        private GroupControl searchGroup2;
        private GridControl itemGrid;
        private GridView mainGridView;
        private GridColumn idColumn;
        private GridColumn descriptionColumn;
        private GridColumn valueColumn;
        private GridColumn quantityColumn;
        private GridColumn priceColumn;
        private GridColumn totalColumn;
        private GridColumn discountColumn;
        private GridColumn commissionColumn;
        private Label mainGridHintLabel;
        private GridColumn taxColumn;
        private GridColumn freightColumn;
        private GridColumn grossColumn;
        private GridColumn netColumn;

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor below, not to this one,
        /// because C# prefers the overload without defaulted parameters; both run InitializeForm,
        /// and this one then stores the given seller, which may be null.
        /// </summary>
        public frmOrcamento(Correntista vendedor = null)
        {
            InitializeForm();
            accountHolder = vendedor;
        }

        public frmOrcamento()
        {
            InitializeForm();
        }

        private void AddMenuItems()
        {
            // Declared outside the try so the logger receives the item if the failure happens
            // after it was created, or null if creation itself failed.
            DXMenuItem menuItem = null;
            try
            {
                menuItem = SlotHolder110.Invoke(StringTable.GetString(195819), new EventHandler(ShowWarrantyDialog));
                // The array length and the slot that receives the item both come from
                // IntConstants; a slot outside the length throws IndexOutOfRangeException, which
                // is logged and rethrown like any other failure.
                DXMenuItem[] items = new DXMenuItem[IntConstants.GetIndex(142120)];
                items[IntConstants.GetIndex(142124)] = menuItem;
                menuItems = items;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, menuItem);
                throw;
            }
        }

        /// <summary>
        /// Resets the form through ServiceHolder079, rebuilds the bindings and completes the load,
        /// then drops the seller so the next Incluir can ask for one again when the configuration
        /// requires it.
        /// </summary>
        public override void Cancelar()
        {
            try
            {
                ServiceHolder079.Invoke(this);
                InitializeBindings();
                CompleteLoad();
                // Cleared last, so if any earlier step throws, the previous seller stays in place.
                accountHolder = null;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void InitializeForm()
        {
            try
            {
                // Must come first: the following lines pass designer-created controls such as
                // productsLabel and pricesLabel, which are null until InitializeComponent runs.
                InitializeComponent();
                SingletonHolder08614.Invoke(this, StringTable.GetString(228931));
                SingletonHolder11713.Invoke(this, StringTable.GetString(228946));
                StaticHolder0743.Invoke(this, ConfigurationFlagReader.Call(AppInfo.Configuracao));
                AddMenuItems();
                // The boolean arguments here and on the next two lines are derived by testing a
                // constant against zero, so a non-zero entry means true.
                SingletonHolder12922.Invoke(this, IntConstants.GetIndex(142128) != 0);
                ControlCheckedSetter.Call(productsLabel, IntConstants.GetIndex(142132) != 0);
                ControlCheckedSetter.Call(pricesLabel, IntConstants.GetIndex(142136) != 0);
                // Runs after the ControlCheckedSetter calls on the same two labels.
                GridRefresher.Call(productsLabel);
                GridRefresher.Call(pricesLabel);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void HandleKeyDown2(object sender, KeyEventArgs e)
        {
            // Declared before the try so the catch can log it; it stays 0 when the failure happens
            // before the amount is parsed.
            decimal di = 0m;
            try
            {
                // The key value from SlotHolder074 is compared against four constants in turn; the
                // first match wins, and a key matching none of them does nothing.
                if ((int)SlotHolder074.Call(e) == IntConstants.GetIndex(142140))
                {
                    SelectProduct();
                    return;
                }
                if ((int)SlotHolder074.Call(e) == IntConstants.GetIndex(142144))
                {
                    // While searchGroup2 is reported visible, this key goes to itemsGridView and
                    // the code and amount handling below is skipped.
                    if (GroupVisibilityReader.Call(searchGroup2))
                    {
                        SingletonHolder13224.Call(itemsGridView);
                        return;
                    }
                    // With no product code entered there is nothing to move on to, so the key is
                    // ignored.
                    if (StringEmptyChecker.Invoke(InstanceHolder148.Call(codeEdit)))
                    {
                        return;
                    }
                    // Control goes to amountEdit first; then amountEdit2 is parsed, and when
                    // SingletonHolder0459 holds for that value against zero, control moves on to
                    // amountEdit2 instead.
                    InstanceHolder0096.Call(amountEdit);
                    di = KelpKeel.Invoke(InstanceHolder148.Call(amountEdit2));
                    if (!StringEmptyChecker.Invoke(InstanceHolder148.Call(codeEdit)) && SingletonHolder0459.Invoke(di, decimal.Zero))
                    {
                        InstanceHolder0096.Call(amountEdit2);
                        return;
                    }
                }
                else if ((int)SlotHolder074.Call(e) == IntConstants.GetIndex(142148))
                {
                    // This key only acts while searchGroup2 is visible; otherwise it falls through
                    // without effect.
                    if (GroupVisibilityReader.Call(searchGroup2))
                    {
                        SingletonHolder13224.Call(itemsGridView);
                        return;
                    }
                }
                else if ((int)SlotHolder074.Call(e) == IntConstants.GetIndex(142152))
                {
                    // itemGrid is targeted only when MarkerSlot140 yields a non-null value for it.
                    if (MarkerSlot140.Call(itemGrid) != null)
                    {
                        InstanceHolder0096.Call(itemGrid);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionLogger.LogExecuteException(exception, this, sender, e, di);
                throw;
            }
        }

        public override void Incluir()
        {
            // Both locals sit outside the try so the logger receives whatever was reached: the
            // dialog, the budget model, or null.
            frmSenhaVenda frmSenha = null;
            Orcamento mapModel = null;
            try
            {
                // The seller prompt appears only when the configuration check passes and no seller
                // is already known, either from the constructor or from an earlier Incluir.
                if (InstanceHolder0304.Call(AppInfo.Configuracao) && accountHolder == null)
                {
                    frmSenha = Knoll.Invoke();
                    try
                    {
                        // Any dialog result other than the expected constant aborts the whole
                        // inclusion before the controls are initialized, and accountHolder stays
                        // null.
                        if ((int)StaticHolder31.Call(frmSenha) != IntConstants.GetIndex(142156))
                        {
                            return;
                        }
                        accountHolder = SelfInstanceHolder1212.Call(frmSenha);
                    }
                    finally
                    {
                        // The finally block also runs on the early return above, so the dialog is
                        // always passed to InstanceHolder08610 once it has been created.
                        if (frmSenha != null)
                        {
                            InstanceHolder08610.Call(frmSenha);
                        }
                    }
                }
                // Controls are initialized before the seller is applied, so the record read from
                // bsDados below is the one prepared by these two calls.
                InitializeControls();
                SelfTypedHolder006.Invoke(this);
                if (accountHolder != null)
                {
                    // The as cast yields null when the current item is not an Orcamento; in that
                    // case the seller is not applied and no error is raised.
                    mapModel = SingletonHolder02725.Call(bsDados) as Orcamento;
                    if (mapModel != null)
                    {
                        // The seller is attached to the budget model first, and then
                        // LagoonSentinel is called on the binding source that holds it.
                        Holder0283.Call(mapModel, accountHolder);
                        LagoonSentinel.Call(bsDados);
                    }
                }
                // Runs whether or not a seller was applied, so the action buttons always reflect
                // the state after inclusion.
                RefreshActionButtons();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, frmSenha, mapModel);
                throw;
            }
        }
    }
}
