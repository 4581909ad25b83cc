/*
 * Creates and configures every control of frmGerarParcelamento in one method: two tab pages
 * holding editors, combos and lookups, a grid with its view, three buttons, and five binding
 * sources typed to the Correntista, ContaCorrente, CentroCusto, PlanoConta and Titulo models. All
 * objects are created first. Then a run of SingletonHolder913 calls goes over the components,
 * which a run of SingletonHolder10317 calls mirrors at the end in the same order. Between those
 * two runs each control receives its values from IntConstants and StringTable, the lookups are
 * bound to their sources, and the children are placed on the tab pages and the form. Control later
 * returns to this form through the attached handlers: LoadLookupData, OnGenerateClick2,
 * OnGenerateClick, OnCancelClick, OnPaymentTypeChanged and OnTitleButtonPressed. Any exception is
 * logged and rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmGerarParcelamento : JanelaSemDados
    {
        /// <summary>
        /// Builds the form's whole control tree. Every number it uses comes from IntConstants and
        /// every text from StringTable, so a layout change means changing the index passed to those
        /// tables.
        /// </summary>
        private void InitializeLayout() {
            DevExpress.Utils.SerializableAppearanceObject buttonAppearance = default;
            // The whole construction sits in a single try, so a failure at any step leaves the
            // form partly built. The failure is logged with the form and then rethrown.
            try {
            // The container is created first because BindingSourceFactory receives it for each of
            // the five binding sources below.
            components = SlotHolder107.Invoke();
            buttonAppearance = SingletonHolder74.Invoke();
            lblCorrentista = SingletonHolder11320.Invoke();
            correntistaLookup = InstanceHolder0237.Invoke();
            // Each binding source is created with the shared components container. Its item type
            // is only set later, through SingletonHolder01117.
            correntistasSource = BindingSourceFactory.Invoke(components);
            correntistaView = InstanceHolder0239.Invoke();
            // Columns, views and sources are only instantiated here. Which view owns which column
            // is decided further down through StaticHolder34, so the fields hold unconnected
            // objects until then.
            correntistaColumn1 = Holder1263.Invoke();
            correntistaColumn2 = Holder1263.Invoke();
            lblValorInicial = SingletonHolder11320.Invoke();
            valorInicialEdit = Holder1212.Invoke();
            periodicidadeCombo = SingletonHolder06413.Invoke();
            lblValorParcela = SingletonHolder11320.Invoke();
            valorParcelaEdit = Holder1212.Invoke();
            btnGerar = Marker113.Invoke();
            btnCancelar = Marker113.Invoke();
            // The grid and its view are separate objects. They are linked three times below:
            // through SelfHolder18, the views collection and InstanceHolder0707.
            simulacaoGrid = MarkerSlot043.Invoke();
            simulacaoView = InstanceHolder0239.Invoke();
            simulacaoColumn1 = Holder1263.Invoke();
            simulacaoColumn2 = Holder1263.Invoke();
            simulacaoColumn3 = Holder1263.Invoke();
            // contasSource is later typed to ContaCorrente and feeds accountLookup, even though it
            // is created in the middle of the simulation objects.
            contasSource = BindingSourceFactory.Invoke(components);
            lblInfo = SingletonHolder11320.Invoke();
            btnConfirmar = Marker113.Invoke();
            parcelasEdit = Holder1212.Invoke();
            // typeLabel is configured like the other labels and placed on tabParcelamento. It is
            // the only label here whose field name is in English.
            typeLabel = SingletonHolder11320.Invoke();
            dataPrimeiraParcelaEdit = SingletonHolder01016.Invoke();
            lblDataPrimeiraParcela = SingletonHolder11320.Invoke();
            lblTipoPagamento = SingletonHolder11320.Invoke();
            paymentTypeCombo = SingletonHolder06413.Invoke();
            tabControl = SingletonHolder12926.Invoke();
            tabParcelamento = InstanceHolder0088.Invoke();
            tabLancamento = InstanceHolder0088.Invoke();
            lblConta = SingletonHolder11320.Invoke();
            accountLookup = InstanceHolder0237.Invoke();
            accountView = InstanceHolder0239.Invoke();
            accountColumn = Holder1263.Invoke();
            lblCentroCusto = SingletonHolder11320.Invoke();
            costCenterLookup = InstanceHolder0237.Invoke();
            centrosCustoSource = BindingSourceFactory.Invoke(components);
            costCenterView = InstanceHolder0239.Invoke();
            costCenterColumn = Holder1263.Invoke();
            lblPlanoConta = SingletonHolder11320.Invoke();
            chartOfAccountLookup = InstanceHolder0237.Invoke();
            planosContaSource = BindingSourceFactory.Invoke(components);
            chartOfAccountView = InstanceHolder0239.Invoke();
            chartOfAccountColumn = Holder1263.Invoke();
            lblTitulo = SingletonHolder11320.Invoke();
            // titleLookup comes from SingletonHolder79 rather than InstanceHolder0237, unlike the
            // other four lookups. Its properties are therefore reached through InstanceHolder84
            // instead of Holder0564, and it has no grid view of its own.
            titleLookup = SingletonHolder79.Invoke();
            titulosSource = BindingSourceFactory.Invoke(components);
            SingletonHolder913.Apply(imgLogo);
            // For lookups and editors the run touches the object returned by Holder0564,
            // SingletonHolder0111, InstanceHolder07112 or InstanceHolder84, not the control
            // itself. The same accessor appears again later wherever that editor's buttons, mask
            // or binding are set.
            SingletonHolder913.Apply(Holder0564.Apply(correntistaLookup));
            SingletonHolder913.Apply(correntistasSource);
            SingletonHolder913.Apply(correntistaView);
            SingletonHolder913.Apply(SingletonHolder0111.Apply(valorInicialEdit));
            SingletonHolder913.Apply(InstanceHolder07112.Apply(periodicidadeCombo));
            SingletonHolder913.Apply(SingletonHolder0111.Apply(valorParcelaEdit));
            SingletonHolder913.Apply(simulacaoGrid);
            SingletonHolder913.Apply(simulacaoView);
            SingletonHolder913.Apply(contasSource);
            SingletonHolder913.Apply(SingletonHolder0111.Apply(parcelasEdit));
            SingletonHolder913.Apply(InstanceHolder0907.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit)));
            SingletonHolder913.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit));
            SingletonHolder913.Apply(InstanceHolder07112.Apply(paymentTypeCombo));
            SingletonHolder913.Apply(tabControl);
            Holder0324.Apply(tabControl);
            Holder0324.Apply(tabParcelamento);
            Holder0324.Apply(tabLancamento);
            SingletonHolder913.Apply(Holder0564.Apply(accountLookup));
            SingletonHolder913.Apply(accountView);
            SingletonHolder913.Apply(Holder0564.Apply(costCenterLookup));
            SingletonHolder913.Apply(centrosCustoSource);
            SingletonHolder913.Apply(costCenterView);
            SingletonHolder913.Apply(Holder0564.Apply(chartOfAccountLookup));
            SingletonHolder913.Apply(planosContaSource);
            SingletonHolder913.Apply(chartOfAccountView);
            SingletonHolder913.Apply(InstanceHolder84.Apply(titleLookup));
            SingletonHolder913.Apply(titulosSource);
            Holder0324.Invoke(this);
            // imgLogo is configured here and passed to Holder1372 and both runs, but no line of
            // this method creates it or adds it to a page.
            Sentinel1032.Apply(imgLogo, new System.Windows.Forms.Padding(IntConstants.GetIndex(56972)));
            Slot001.Apply(imgLogo, new System.Drawing.Size(IntConstants.GetIndex(56976), IntConstants.GetIndex(56980)));
            // Each label follows the same sequence: a flag through SingletonHolder422, a Point, a
            // four-value Padding, a name string, a Size, an integer through InstanceHolder0165,
            // and a display string through SentinelHolder67. Copying this block is the way to add
            // a label.
            SingletonHolder422.Apply(lblCorrentista, IntConstants.GetIndex(56984) != 0);
            Sentinel1412.Apply(lblCorrentista, new System.Drawing.Point(IntConstants.GetIndex(56988), IntConstants.GetIndex(56992)));
            Sentinel1032.Apply(lblCorrentista, new System.Windows.Forms.Padding(IntConstants.GetIndex(56996), IntConstants.GetIndex(57000), IntConstants.GetIndex(57004), IntConstants.GetIndex(57008)));
            FrostyJasper.Apply(lblCorrentista, StringTable.GetString(4643));
            Slot001.Apply(lblCorrentista, new System.Drawing.Size(IntConstants.GetIndex(57012), IntConstants.GetIndex(57016)));
            InstanceHolder0165.Apply(lblCorrentista, IntConstants.GetIndex(57020));
            SentinelHolder67.Apply(lblCorrentista, StringTable.GetString(7308));
            // Editors and lookups take their flag through SingletonHolder01913 rather than the
            // SingletonHolder422 used for labels, and a single-value Padding instead of four
            // values.
            SingletonHolder01913.Apply(correntistaLookup, IntConstants.GetIndex(57024) != 0);
            Sentinel1412.Apply(correntistaLookup, new System.Drawing.Point(IntConstants.GetIndex(57028), IntConstants.GetIndex(57032)));
            Sentinel1032.Apply(correntistaLookup, new System.Windows.Forms.Padding(IntConstants.GetIndex(57036)));
            FrostyJasper.Apply(correntistaLookup, StringTable.GetString(35565));
            // A lookup's buttons are replaced as a set. A new array is sized from IntConstants,
            // filled by EditorButtonFactory from a ButtonPredefines cast, and handed to
            // ButtonsSetter. If a slot index is outside the array length, the assignment throws
            // IndexOutOfRangeException, which the catch logs and rethrows.
            DevExpress.XtraEditors.Controls.EditorButtonCollection correntistaButtons = SingletonHolder081.Apply(Holder0564.Apply(correntistaLookup));
            DevExpress.XtraEditors.Controls.EditorButton[] correntistaButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57040)];
            correntistaButtonArray[IntConstants.GetIndex(57044)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57048));
            ButtonsSetter.Apply(correntistaButtons, correntistaButtonArray);
            InstanceHolder0917.Apply(Holder0564.Apply(correntistaLookup), correntistasSource);
            // correntistaLookup receives only this SingletonHolder1348 string. The account,
            // cost-center, chart-of-account and title lookups also get a SingletonHolder0102
            // string before theirs.
            SingletonHolder1348.Apply(Holder0564.Apply(correntistaLookup), StringTable.GetString(43785));
            InstanceHolder0616.Apply(Holder0564.Apply(correntistaLookup), correntistaView);
            Slot001.Apply(correntistaLookup, new System.Drawing.Size(IntConstants.GetIndex(57052), IntConstants.GetIndex(57056)));
            InstanceHolder0165.Apply(correntistaLookup, IntConstants.GetIndex(57060));
            // The model type is turned into a Type through its TypeHandle and given to the source.
            // The same pattern types all five sources with their respective models.
            SingletonHolder01117.Apply(correntistasSource, SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Correntista).TypeHandle));
            // Columns are attached in bulk. The array's length and slot indices both come from
            // IntConstants, so they must agree for both columns to be stored.
            DevExpress.XtraGrid.Columns.GridColumnCollection correntistaColumns = SlotHolder051.Apply(correntistaView);
            DevExpress.XtraGrid.Columns.GridColumn[] correntistaColumnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(57064)];
            correntistaColumnArray[IntConstants.GetIndex(57068)] = correntistaColumn1;
            correntistaColumnArray[IntConstants.GetIndex(57072)] = correntistaColumn2;
            StaticHolder34.Apply(correntistaColumns, correntistaColumnArray);
            // The integer from IntConstants is cast directly to DrawFocusRectStyle. The same kind
            // of cast is repeated for each lookup view, each with its own index.
            Holder1166.Apply(correntistaView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(57076));
            SingletonHolder473.Apply(correntistaView, StringTable.GetString(11621));
            // Two flags go to two different accessors of the same view: SingletonHolder09518 and
            // GridOptionsAccessor. A nonzero constant means true.
            StaticHolder38.Apply(SingletonHolder09518.Apply(correntistaView), IntConstants.GetIndex(57080) != 0);
            Holder056.Apply(GridOptionsAccessor.Apply(correntistaView), IntConstants.GetIndex(57084) != 0);
            // Each grid column receives three strings, through SharedSingleton097,
            // InstanceHolder136 and ServiceHolder035, then a flag and an integer. The later lookup
            // columns repeat this sequence.
            SharedSingleton097.Apply(correntistaColumn1, StringTable.GetString(29460));
            InstanceHolder136.Apply(correntistaColumn1, StringTable.GetString(29487));
            ServiceHolder035.Apply(correntistaColumn1, StringTable.GetString(35654));
            ColumnOptionSetter.Apply(correntistaColumn1, IntConstants.GetIndex(57088) != 0);
            InstanceHolder131.Apply(correntistaColumn1, IntConstants.GetIndex(57092));
            SharedSingleton097.Apply(correntistaColumn2, StringTable.GetString(16284));
            InstanceHolder136.Apply(correntistaColumn2, StringTable.GetString(29400));
            ServiceHolder035.Apply(correntistaColumn2, StringTable.GetString(35625));
            ColumnOptionSetter.Apply(correntistaColumn2, IntConstants.GetIndex(57096) != 0);
            InstanceHolder131.Apply(correntistaColumn2, IntConstants.GetIndex(57100));
            SingletonHolder422.Apply(lblValorInicial, IntConstants.GetIndex(57104) != 0);
            Sentinel1412.Apply(lblValorInicial, new System.Drawing.Point(IntConstants.GetIndex(57108), IntConstants.GetIndex(57112)));
            Sentinel1032.Apply(lblValorInicial, new System.Windows.Forms.Padding(IntConstants.GetIndex(57116), IntConstants.GetIndex(57120), IntConstants.GetIndex(57124), IntConstants.GetIndex(57128)));
            FrostyJasper.Apply(lblValorInicial, StringTable.GetString(10122));
            Slot001.Apply(lblValorInicial, new System.Drawing.Size(IntConstants.GetIndex(57132), IntConstants.GetIndex(57136)));
            InstanceHolder0165.Apply(lblValorInicial, IntConstants.GetIndex(57140));
            SentinelHolder67.Apply(lblValorInicial, StringTable.GetString(31508));
            SingletonHolder01913.Apply(valorInicialEdit, IntConstants.GetIndex(57144) != 0);
            Sentinel1412.Apply(valorInicialEdit, new System.Drawing.Point(IntConstants.GetIndex(57148), IntConstants.GetIndex(57152)));
            Sentinel1032.Apply(valorInicialEdit, new System.Windows.Forms.Padding(IntConstants.GetIndex(57156)));
            FrostyJasper.Apply(valorInicialEdit, StringTable.GetString(37301));
            SingletonHolder10813.Apply(Slot075.Apply(SingletonHolder0111.Apply(valorInicialEdit)), StringTable.GetString(56553));
            Slot001.Apply(valorInicialEdit, new System.Drawing.Size(IntConstants.GetIndex(57160), IntConstants.GetIndex(57164)));
            InstanceHolder0165.Apply(valorInicialEdit, IntConstants.GetIndex(57168));
            InstanceHolder0972.Apply(periodicidadeCombo, StringTable.GetString(28103));
            SingletonHolder01913.Apply(periodicidadeCombo, IntConstants.GetIndex(57172) != 0);
            Sentinel1412.Apply(periodicidadeCombo, new System.Drawing.Point(IntConstants.GetIndex(57176), IntConstants.GetIndex(57180)));
            Sentinel1032.Apply(periodicidadeCombo, new System.Windows.Forms.Padding(IntConstants.GetIndex(57184)));
            FrostyJasper.Apply(periodicidadeCombo, StringTable.GetString(111402));
            // Combo buttons are handled like lookup buttons: a fresh EditorButton array replaces
            // the collection reached through InstanceHolder07112.
            DevExpress.XtraEditors.Controls.EditorButtonCollection periodicidadeButtons = SingletonHolder081.Apply(InstanceHolder07112.Apply(periodicidadeCombo));
            DevExpress.XtraEditors.Controls.EditorButton[] periodicidadeButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57188)];
            periodicidadeButtonArray[IntConstants.GetIndex(57192)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57196));
            ButtonsSetter.Apply(periodicidadeButtons, periodicidadeButtonArray);
            // The combo gets exactly the two entries placed in this array. Its length and slot
            // positions come from IntConstants.
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection periodicidadeItems = InstanceHolder1428.Apply(InstanceHolder07112.Apply(periodicidadeCombo));
            object[] periodicidadeItemArray = new object[IntConstants.GetIndex(57200)];
            periodicidadeItemArray[IntConstants.GetIndex(57204)] = StringTable.GetString(28103);
            periodicidadeItemArray[IntConstants.GetIndex(57208)] = StringTable.GetString(32167);
            SingletonHolder0854.Apply(periodicidadeItems, periodicidadeItemArray);
            SingletonHolder0254.Apply(InstanceHolder07112.Apply(periodicidadeCombo), (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(57212));
            Slot001.Apply(periodicidadeCombo, new System.Drawing.Size(IntConstants.GetIndex(57216), IntConstants.GetIndex(57220)));
            InstanceHolder0165.Apply(periodicidadeCombo, IntConstants.GetIndex(57224));
            SingletonHolder422.Apply(lblValorParcela, IntConstants.GetIndex(57228) != 0);
            Sentinel1412.Apply(lblValorParcela, new System.Drawing.Point(IntConstants.GetIndex(57232), IntConstants.GetIndex(57236)));
            Sentinel1032.Apply(lblValorParcela, new System.Windows.Forms.Padding(IntConstants.GetIndex(57240), IntConstants.GetIndex(57244), IntConstants.GetIndex(57248), IntConstants.GetIndex(57252)));
            FrostyJasper.Apply(lblValorParcela, StringTable.GetString(6376));
            Slot001.Apply(lblValorParcela, new System.Drawing.Size(IntConstants.GetIndex(57256), IntConstants.GetIndex(57260)));
            InstanceHolder0165.Apply(lblValorParcela, IntConstants.GetIndex(57264));
            SentinelHolder67.Apply(lblValorParcela, StringTable.GetString(31861));
            SingletonHolder01913.Apply(valorParcelaEdit, IntConstants.GetIndex(57268) != 0);
            Sentinel1412.Apply(valorParcelaEdit, new System.Drawing.Point(IntConstants.GetIndex(57272), IntConstants.GetIndex(57276)));
            Sentinel1032.Apply(valorParcelaEdit, new System.Windows.Forms.Padding(IntConstants.GetIndex(57280)));
            FrostyJasper.Apply(valorParcelaEdit, StringTable.GetString(32103));
            SingletonHolder10813.Apply(Slot075.Apply(SingletonHolder0111.Apply(valorParcelaEdit)), StringTable.GetString(56553));
            Slot001.Apply(valorParcelaEdit, new System.Drawing.Size(IntConstants.GetIndex(57284), IntConstants.GetIndex(57288)));
            InstanceHolder0165.Apply(valorParcelaEdit, IntConstants.GetIndex(57292));
            // Each button's first setting comes from its own factory: InstanceHolder051 for
            // btnGerar, DefaultHolder073 for btnCancelar and InstanceHolder09311 for btnConfirmar.
            // The factory result is handed to StaticHolder0443.
            StaticHolder0443.Apply(btnGerar, InstanceHolder051.Invoke());
            Sentinel1412.Apply(btnGerar, new System.Drawing.Point(IntConstants.GetIndex(57296), IntConstants.GetIndex(57300)));
            Sentinel1032.Apply(btnGerar, new System.Windows.Forms.Padding(IntConstants.GetIndex(57304)));
            FrostyJasper.Apply(btnGerar, StringTable.GetString(6408));
            Slot001.Apply(btnGerar, new System.Drawing.Size(IntConstants.GetIndex(57308), IntConstants.GetIndex(57312)));
            InstanceHolder0165.Apply(btnGerar, IntConstants.GetIndex(57316));
            SentinelHolder67.Apply(btnGerar, StringTable.GetString(6433));
            DualHolder136.Apply(btnGerar, new System.EventHandler(OnGenerateClick2));
            StaticHolder0443.Apply(btnCancelar, DefaultHolder073.Invoke());
            Sentinel1412.Apply(btnCancelar, new System.Drawing.Point(IntConstants.GetIndex(57320), IntConstants.GetIndex(57324)));
            Sentinel1032.Apply(btnCancelar, new System.Windows.Forms.Padding(IntConstants.GetIndex(57328)));
            FrostyJasper.Apply(btnCancelar, StringTable.GetString(6462));
            Slot001.Apply(btnCancelar, new System.Drawing.Size(IntConstants.GetIndex(57332), IntConstants.GetIndex(57336)));
            InstanceHolder0165.Apply(btnCancelar, IntConstants.GetIndex(57340));
            SentinelHolder67.Apply(btnCancelar, StringTable.GetString(6485));
            // btnCancelar's click goes to OnCancelClick. Like the other handlers it is attached
            // through DualHolder136.
            DualHolder136.Apply(btnCancelar, new System.EventHandler(OnCancelClick));
            Sentinel1032.Apply(Holder1244.Apply(simulacaoGrid), new System.Windows.Forms.Padding(IntConstants.GetIndex(57344)));
            Sentinel1412.Apply(simulacaoGrid, new System.Drawing.Point(IntConstants.GetIndex(57348), IntConstants.GetIndex(57352)));
            SelfHolder18.Apply(simulacaoGrid, simulacaoView);
            Sentinel1032.Apply(simulacaoGrid, new System.Windows.Forms.Padding(IntConstants.GetIndex(57356)));
            FrostyJasper.Apply(simulacaoGrid, StringTable.GetString(37147));
            Slot001.Apply(simulacaoGrid, new System.Drawing.Size(IntConstants.GetIndex(57360), IntConstants.GetIndex(57364)));
            InstanceHolder0165.Apply(simulacaoGrid, IntConstants.GetIndex(57368));
            // The grid's views collection is filled from a one-view array, built the same way as
            // the column and button arrays.
            DevExpress.XtraGrid.Repository.ViewRepositoryCollection simulacaoViews = SelfHolder1242.Apply(simulacaoGrid);
            DevExpress.XtraGrid.Views.Base.BaseView[] simulacaoViewArray = new DevExpress.XtraGrid.Views.Base.BaseView[IntConstants.GetIndex(57372)];
            simulacaoViewArray[IntConstants.GetIndex(57376)] = simulacaoView;
            ViewsAssigner.Apply(simulacaoViews, simulacaoViewArray);
            DevExpress.XtraGrid.Columns.GridColumnCollection simulacaoColumns = SlotHolder051.Apply(simulacaoView);
            DevExpress.XtraGrid.Columns.GridColumn[] simulacaoColumnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(57380)];
            simulacaoColumnArray[IntConstants.GetIndex(57384)] = simulacaoColumn1;
            simulacaoColumnArray[IntConstants.GetIndex(57388)] = simulacaoColumn2;
            simulacaoColumnArray[IntConstants.GetIndex(57392)] = simulacaoColumn3;
            StaticHolder34.Apply(simulacaoColumns, simulacaoColumnArray);
            // Links the view back to its grid. Only simulacaoView gets this call; the lookup views
            // are reached through their lookups instead.
            InstanceHolder0707.Apply(simulacaoView, simulacaoGrid);
            SingletonHolder473.Apply(simulacaoView, StringTable.GetString(37172));
            // simulacaoView gets only the GridOptionsAccessor flag. Unlike the lookup views, it
            // gets no DrawFocusRectStyle and no SingletonHolder09518 flag.
            Holder056.Apply(GridOptionsAccessor.Apply(simulacaoView), IntConstants.GetIndex(57396) != 0);
            SharedSingleton097.Apply(simulacaoColumn1, StringTable.GetString(111425));
            InstanceHolder136.Apply(simulacaoColumn1, StringTable.GetString(111446));
            ServiceHolder035.Apply(simulacaoColumn1, StringTable.GetString(111473));
            // simulacaoColumn1 alone gets two extra flags on the object from Holder0043. The other
            // two columns skip these.
            SingletonHolder07224.Apply(Holder0043.Apply(simulacaoColumn1), IntConstants.GetIndex(57400) != 0);
            SingletonHolder06024.Apply(Holder0043.Apply(simulacaoColumn1), IntConstants.GetIndex(57404) != 0);
            ColumnOptionSetter.Apply(simulacaoColumn1, IntConstants.GetIndex(57408) != 0);
            InstanceHolder131.Apply(simulacaoColumn1, IntConstants.GetIndex(57412));
            SharedSingleton097.Apply(simulacaoColumn2, StringTable.GetString(31536));
            InstanceHolder136.Apply(simulacaoColumn2, StringTable.GetString(31557));
            ServiceHolder035.Apply(simulacaoColumn2, StringTable.GetString(31586));
            ColumnOptionSetter.Apply(simulacaoColumn2, IntConstants.GetIndex(57416) != 0);
            InstanceHolder131.Apply(simulacaoColumn2, IntConstants.GetIndex(57420));
            SharedSingleton097.Apply(simulacaoColumn3, StringTable.GetString(31508));
            // simulacaoColumn3 has two format objects, one from InstanceHolder107 and one from
            // InstanceHolder023. Each gets the 56553 format string and a FormatType cast from
            // IntConstants. A change to one usually belongs in the other as well as in the two
            // value editors' masks.
            InstanceHolder1446.Apply(InstanceHolder107.Apply(simulacaoColumn3), StringTable.GetString(56553));
            FormatTypeSetter.Apply(InstanceHolder107.Apply(simulacaoColumn3), (DevExpress.Utils.FormatType)IntConstants.GetIndex(57424));
            InstanceHolder136.Apply(simulacaoColumn3, StringTable.GetString(31508));
            InstanceHolder1446.Apply(InstanceHolder023.Apply(simulacaoColumn3), StringTable.GetString(56553));
            FormatTypeSetter.Apply(InstanceHolder023.Apply(simulacaoColumn3), (DevExpress.Utils.FormatType)IntConstants.GetIndex(57428));
            ServiceHolder035.Apply(simulacaoColumn3, StringTable.GetString(31519));
            ColumnOptionSetter.Apply(simulacaoColumn3, IntConstants.GetIndex(57432) != 0);
            InstanceHolder131.Apply(simulacaoColumn3, IntConstants.GetIndex(57436));
            SingletonHolder01117.Apply(contasSource, SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.ContaCorrente).TypeHandle));
            SingletonHolder422.Apply(lblInfo, IntConstants.GetIndex(57440) != 0);
            Sentinel1412.Apply(lblInfo, new System.Drawing.Point(IntConstants.GetIndex(57444), IntConstants.GetIndex(57448)));
            Sentinel1032.Apply(lblInfo, new System.Windows.Forms.Padding(IntConstants.GetIndex(57452), IntConstants.GetIndex(57456), IntConstants.GetIndex(57460), IntConstants.GetIndex(57464)));
            FrostyJasper.Apply(lblInfo, StringTable.GetString(10245));
            Slot001.Apply(lblInfo, new System.Drawing.Size(IntConstants.GetIndex(57468), IntConstants.GetIndex(57472)));
            InstanceHolder0165.Apply(lblInfo, IntConstants.GetIndex(57476));
            SentinelHolder67.Apply(lblInfo, StringTable.GetString(57176));
            StaticHolder0443.Apply(btnConfirmar, InstanceHolder09311.Invoke());
            Sentinel1412.Apply(btnConfirmar, new System.Drawing.Point(IntConstants.GetIndex(57480), IntConstants.GetIndex(57484)));
            Sentinel1032.Apply(btnConfirmar, new System.Windows.Forms.Padding(IntConstants.GetIndex(57488)));
            FrostyJasper.Apply(btnConfirmar, StringTable.GetString(105824));
            Slot001.Apply(btnConfirmar, new System.Drawing.Size(IntConstants.GetIndex(57492), IntConstants.GetIndex(57496)));
            InstanceHolder0165.Apply(btnConfirmar, IntConstants.GetIndex(57500));
            SentinelHolder67.Apply(btnConfirmar, StringTable.GetString(110724));
            // btnConfirmar calls OnGenerateClick. It is added to the form itself, not to a tab
            // page.
            DualHolder136.Apply(btnConfirmar, new System.EventHandler(OnGenerateClick));
            // parcelasEdit is initialised with entry 32029 through InstanceHolder0972, the same
            // call the combos use for their starting values.
            InstanceHolder0972.Apply(parcelasEdit, StringTable.GetString(32029));
            SingletonHolder01913.Apply(parcelasEdit, IntConstants.GetIndex(57504) != 0);
            Sentinel1412.Apply(parcelasEdit, new System.Drawing.Point(IntConstants.GetIndex(57508), IntConstants.GetIndex(57512)));
            Sentinel1032.Apply(parcelasEdit, new System.Windows.Forms.Padding(IntConstants.GetIndex(57516)));
            FrostyJasper.Apply(parcelasEdit, StringTable.GetString(32034));
            // Unlike the two value editors, which share 56553, parcelasEdit gets its own string,
            // 111506, on the Slot075 object. It then gets a MaskType on that same object.
            SingletonHolder10813.Apply(Slot075.Apply(SingletonHolder0111.Apply(parcelasEdit)), StringTable.GetString(111506));
            ServiceHolder088.Apply(Slot075.Apply(SingletonHolder0111.Apply(parcelasEdit)), (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(57520));
            // parcelasEdit is the only control given a RightToLeft value, cast from IntConstants.
            RightToLeftSetter.Apply(parcelasEdit, (System.Windows.Forms.RightToLeft)IntConstants.GetIndex(57524));
            Slot001.Apply(parcelasEdit, new System.Drawing.Size(IntConstants.GetIndex(57528), IntConstants.GetIndex(57532)));
            InstanceHolder0165.Apply(parcelasEdit, IntConstants.GetIndex(57536));
            SingletonHolder422.Apply(typeLabel, IntConstants.GetIndex(57540) != 0);
            Sentinel1412.Apply(typeLabel, new System.Drawing.Point(IntConstants.GetIndex(57544), IntConstants.GetIndex(57548)));
            Sentinel1032.Apply(typeLabel, new System.Windows.Forms.Padding(IntConstants.GetIndex(57552), IntConstants.GetIndex(57556), IntConstants.GetIndex(57560), IntConstants.GetIndex(57564)));
            FrostyJasper.Apply(typeLabel, StringTable.GetString(111509));
            Slot001.Apply(typeLabel, new System.Drawing.Size(IntConstants.GetIndex(57568), IntConstants.GetIndex(57572)));
            InstanceHolder0165.Apply(typeLabel, IntConstants.GetIndex(57576));
            SentinelHolder67.Apply(typeLabel, StringTable.GetString(31731));
            // The date editor is initialised with null through InstanceHolder0972, where the other
            // editors receive a StringTable entry.
            InstanceHolder0972.Apply(dataPrimeiraParcelaEdit, null);
            SingletonHolder01913.Apply(dataPrimeiraParcelaEdit, IntConstants.GetIndex(57580) != 0);
            Sentinel1412.Apply(dataPrimeiraParcelaEdit, new System.Drawing.Point(IntConstants.GetIndex(57584), IntConstants.GetIndex(57588)));
            Sentinel1032.Apply(dataPrimeiraParcelaEdit, new System.Windows.Forms.Padding(IntConstants.GetIndex(57592)));
            FrostyJasper.Apply(dataPrimeiraParcelaEdit, StringTable.GetString(32059));
            // Two separate button collections are replaced here: one on the DateValueReader result
            // and one on the inner object from InstanceHolder0907. Each gets its own one-slot
            // array built the same way as the lookup buttons.
            DevExpress.XtraEditors.Controls.EditorButtonCollection dataButtons = SingletonHolder081.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit));
            DevExpress.XtraEditors.Controls.EditorButton[] dataButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57596)];
            dataButtonArray[IntConstants.GetIndex(57600)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57604));
            ButtonsSetter.Apply(dataButtons, dataButtonArray);
            DevExpress.XtraEditors.Controls.EditorButtonCollection calendarButtons = SingletonHolder081.Apply(InstanceHolder0907.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit)));
            DevExpress.XtraEditors.Controls.EditorButton[] calendarButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57608)];
            calendarButtonArray[IntConstants.GetIndex(57612)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57616));
            ButtonsSetter.Apply(calendarButtons, calendarButtonArray);
            ServiceHolder088.Apply(Slot075.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit)), (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(57620));
            Slot001.Apply(dataPrimeiraParcelaEdit, new System.Drawing.Size(IntConstants.GetIndex(57624), IntConstants.GetIndex(57628)));
            InstanceHolder0165.Apply(dataPrimeiraParcelaEdit, IntConstants.GetIndex(57632));
            SingletonHolder422.Apply(lblDataPrimeiraParcela, IntConstants.GetIndex(57636) != 0);
            Sentinel1412.Apply(lblDataPrimeiraParcela, new System.Drawing.Point(IntConstants.GetIndex(57640), IntConstants.GetIndex(57644)));
            Sentinel1032.Apply(lblDataPrimeiraParcela, new System.Windows.Forms.Padding(IntConstants.GetIndex(57648), IntConstants.GetIndex(57652), IntConstants.GetIndex(57656), IntConstants.GetIndex(57660)));
            FrostyJasper.Apply(lblDataPrimeiraParcela, StringTable.GetString(16501));
            Slot001.Apply(lblDataPrimeiraParcela, new System.Drawing.Size(IntConstants.GetIndex(57664), IntConstants.GetIndex(57668)));
            InstanceHolder0165.Apply(lblDataPrimeiraParcela, IntConstants.GetIndex(57672));
            SentinelHolder67.Apply(lblDataPrimeiraParcela, StringTable.GetString(31793));
            SingletonHolder422.Apply(lblTipoPagamento, IntConstants.GetIndex(57676) != 0);
            Sentinel1412.Apply(lblTipoPagamento, new System.Drawing.Point(IntConstants.GetIndex(57680), IntConstants.GetIndex(57684)));
            Sentinel1032.Apply(lblTipoPagamento, new System.Windows.Forms.Padding(IntConstants.GetIndex(57688), IntConstants.GetIndex(57692), IntConstants.GetIndex(57696), IntConstants.GetIndex(57700)));
            FrostyJasper.Apply(lblTipoPagamento, StringTable.GetString(10041));
            Slot001.Apply(lblTipoPagamento, new System.Drawing.Size(IntConstants.GetIndex(57704), IntConstants.GetIndex(57708)));
            InstanceHolder0165.Apply(lblTipoPagamento, IntConstants.GetIndex(57712));
            SentinelHolder67.Apply(lblTipoPagamento, StringTable.GetString(31671));
            InstanceHolder0972.Apply(paymentTypeCombo, StringTable.GetString(28114));
            SingletonHolder01913.Apply(paymentTypeCombo, IntConstants.GetIndex(57716) != 0);
            Sentinel1412.Apply(paymentTypeCombo, new System.Drawing.Point(IntConstants.GetIndex(57720), IntConstants.GetIndex(57724)));
            Sentinel1032.Apply(paymentTypeCombo, new System.Windows.Forms.Padding(IntConstants.GetIndex(57728)));
            FrostyJasper.Apply(paymentTypeCombo, StringTable.GetString(31983));
            DevExpress.XtraEditors.Controls.EditorButtonCollection paymentTypeButtons = SingletonHolder081.Apply(InstanceHolder07112.Apply(paymentTypeCombo));
            DevExpress.XtraEditors.Controls.EditorButton[] paymentTypeButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57732)];
            paymentTypeButtonArray[IntConstants.GetIndex(57736)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57740));
            ButtonsSetter.Apply(paymentTypeButtons, paymentTypeButtonArray);
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection paymentTypeItems = InstanceHolder1428.Apply(InstanceHolder07112.Apply(paymentTypeCombo));
            object[] paymentTypeItemArray = new object[IntConstants.GetIndex(57744)];
            paymentTypeItemArray[IntConstants.GetIndex(57748)] = StringTable.GetString(28114);
            paymentTypeItemArray[IntConstants.GetIndex(57752)] = StringTable.GetString(32010);
            SingletonHolder0854.Apply(paymentTypeItems, paymentTypeItemArray);
            SingletonHolder0254.Apply(InstanceHolder07112.Apply(paymentTypeCombo), (DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(57756));
            Slot001.Apply(paymentTypeCombo, new System.Drawing.Size(IntConstants.GetIndex(57760), IntConstants.GetIndex(57764)));
            InstanceHolder0165.Apply(paymentTypeCombo, IntConstants.GetIndex(57768));
            // Changes to the payment combo are routed to OnPaymentTypeChanged through
            // SingletonHolder09021. This is the only editor in this method with a change handler
            // attached.
            SingletonHolder09021.Apply(paymentTypeCombo, new System.EventHandler(OnPaymentTypeChanged));
            Sentinel1412.Apply(tabControl, new System.Drawing.Point(IntConstants.GetIndex(57772), IntConstants.GetIndex(57776)));
            Sentinel1032.Apply(tabControl, new System.Windows.Forms.Padding(IntConstants.GetIndex(57780)));
            FrostyJasper.Apply(tabControl, StringTable.GetString(29893));
            InstanceHolder0887.Apply(tabControl, tabParcelamento);
            Slot001.Apply(tabControl, new System.Drawing.Size(IntConstants.GetIndex(57784), IntConstants.GetIndex(57788)));
            InstanceHolder0165.Apply(tabControl, IntConstants.GetIndex(57792));
            // Both pages are added as one array. Their order in the control follows the slot
            // indices taken from IntConstants.
            DevExpress.XtraTab.XtraTabPageCollection tabPages = TabPagesAccessor.Apply(tabControl);
            DevExpress.XtraTab.XtraTabPage[] tabPageArray = new DevExpress.XtraTab.XtraTabPage[IntConstants.GetIndex(57796)];
            tabPageArray[IntConstants.GetIndex(57800)] = tabParcelamento;
            tabPageArray[IntConstants.GetIndex(57804)] = tabLancamento;
            TabPagesAdder.Apply(tabPages, tabPageArray);
            // Thirteen controls go onto tabParcelamento, through the page's control collection.
            // The order here differs from the order in which they were configured.
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), correntistaLookup);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), paymentTypeCombo);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), lblTipoPagamento);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), lblCorrentista);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), valorInicialEdit);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), parcelasEdit);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), typeLabel);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), lblDataPrimeiraParcela);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), lblValorInicial);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), dataPrimeiraParcelaEdit);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), periodicidadeCombo);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), valorParcelaEdit);
            Holder0534.Apply(ControlsAccessor.Apply(tabParcelamento), lblValorParcela);
            Sentinel1032.Apply(tabParcelamento, new System.Windows.Forms.Padding(IntConstants.GetIndex(57808)));
            FrostyJasper.Apply(tabParcelamento, StringTable.GetString(64129));
            // Tab pages get their Size through SingletonHolder09719, where the other controls use
            // Slot001.
            SingletonHolder09719.Apply(tabParcelamento, new System.Drawing.Size(IntConstants.GetIndex(57812), IntConstants.GetIndex(57816)));
            SentinelHolder67.Apply(tabParcelamento, StringTable.GetString(89610));
            // tabLancamento holds the four lookups, their labels and lblInfo. Nine controls are
            // added here.
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), lblConta);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), accountLookup);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), lblCentroCusto);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), costCenterLookup);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), lblPlanoConta);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), chartOfAccountLookup);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), lblTitulo);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), lblInfo);
            Holder0534.Apply(ControlsAccessor.Apply(tabLancamento), titleLookup);
            Sentinel1032.Apply(tabLancamento, new System.Windows.Forms.Padding(IntConstants.GetIndex(57820)));
            FrostyJasper.Apply(tabLancamento, StringTable.GetString(111534));
            SingletonHolder09719.Apply(tabLancamento, new System.Drawing.Size(IntConstants.GetIndex(57824), IntConstants.GetIndex(57828)));
            SentinelHolder67.Apply(tabLancamento, StringTable.GetString(107430));
            // lblConta is configured after it has already been placed on tabLancamento. Setting
            // properties after adding is allowed here because nothing in this method depends on
            // the order.
            SingletonHolder422.Apply(lblConta, IntConstants.GetIndex(57832) != 0);
            Sentinel1412.Apply(lblConta, new System.Drawing.Point(IntConstants.GetIndex(57836), IntConstants.GetIndex(57840)));
            Sentinel1032.Apply(lblConta, new System.Windows.Forms.Padding(IntConstants.GetIndex(57844), IntConstants.GetIndex(57848), IntConstants.GetIndex(57852), IntConstants.GetIndex(57856)));
            FrostyJasper.Apply(lblConta, StringTable.GetString(111561));
            Slot001.Apply(lblConta, new System.Drawing.Size(IntConstants.GetIndex(57860), IntConstants.GetIndex(57864)));
            InstanceHolder0165.Apply(lblConta, IntConstants.GetIndex(57868));
            SentinelHolder67.Apply(lblConta, StringTable.GetString(111604));
            SingletonHolder01913.Apply(accountLookup, IntConstants.GetIndex(57872) != 0);
            Sentinel1412.Apply(accountLookup, new System.Drawing.Point(IntConstants.GetIndex(57876), IntConstants.GetIndex(57880)));
            Sentinel1032.Apply(accountLookup, new System.Windows.Forms.Padding(IntConstants.GetIndex(57884)));
            FrostyJasper.Apply(accountLookup, StringTable.GetString(111641));
            DevExpress.XtraEditors.Controls.EditorButtonCollection accountButtons = SingletonHolder081.Apply(Holder0564.Apply(accountLookup));
            DevExpress.XtraEditors.Controls.EditorButton[] accountButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57888)];
            accountButtonArray[IntConstants.GetIndex(57892)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(57896));
            ButtonsSetter.Apply(accountButtons, accountButtonArray);
            InstanceHolder0917.Apply(Holder0564.Apply(accountLookup), contasSource);
            SingletonHolder0102.Apply(Holder0564.Apply(accountLookup), StringTable.GetString(105754));
            SingletonHolder1348.Apply(Holder0564.Apply(accountLookup), StringTable.GetString(105773));
            InstanceHolder0616.Apply(Holder0564.Apply(accountLookup), accountView);
            Slot001.Apply(accountLookup, new System.Drawing.Size(IntConstants.GetIndex(57900), IntConstants.GetIndex(57904)));
            InstanceHolder0165.Apply(accountLookup, IntConstants.GetIndex(57908));
            // accountView has one column. Its array and slot indices come from IntConstants like
            // the other views.
            DevExpress.XtraGrid.Columns.GridColumnCollection accountColumns = SlotHolder051.Apply(accountView);
            DevExpress.XtraGrid.Columns.GridColumn[] accountColumnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(57912)];
            accountColumnArray[IntConstants.GetIndex(57916)] = accountColumn;
            StaticHolder34.Apply(accountColumns, accountColumnArray);
            Holder1166.Apply(accountView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(57920));
            SingletonHolder473.Apply(accountView, StringTable.GetString(50317));
            StaticHolder38.Apply(SingletonHolder09518.Apply(accountView), IntConstants.GetIndex(57924) != 0);
            Holder056.Apply(GridOptionsAccessor.Apply(accountView), IntConstants.GetIndex(57928) != 0);
            SharedSingleton097.Apply(accountColumn, StringTable.GetString(35295));
            InstanceHolder136.Apply(accountColumn, StringTable.GetString(105754));
            ServiceHolder035.Apply(accountColumn, StringTable.GetString(111660));
            ColumnOptionSetter.Apply(accountColumn, IntConstants.GetIndex(57932) != 0);
            InstanceHolder131.Apply(accountColumn, IntConstants.GetIndex(57936));
            // lblCentroCusto follows the standard label sequence. Its display text is shared with
            // lblInfo.
            SingletonHolder422.Apply(lblCentroCusto, IntConstants.GetIndex(57940) != 0);
            Sentinel1412.Apply(lblCentroCusto, new System.Drawing.Point(IntConstants.GetIndex(57944), IntConstants.GetIndex(57948)));
            Sentinel1032.Apply(lblCentroCusto, new System.Windows.Forms.Padding(IntConstants.GetIndex(57952), IntConstants.GetIndex(57956), IntConstants.GetIndex(57960), IntConstants.GetIndex(57964)));
            FrostyJasper.Apply(lblCentroCusto, StringTable.GetString(16433));
            Slot001.Apply(lblCentroCusto, new System.Drawing.Size(IntConstants.GetIndex(57968), IntConstants.GetIndex(57972)));
            InstanceHolder0165.Apply(lblCentroCusto, IntConstants.GetIndex(57976));
            SentinelHolder67.Apply(lblCentroCusto, StringTable.GetString(57176));
            SingletonHolder01913.Apply(costCenterLookup, IntConstants.GetIndex(57980) != 0);
            Sentinel1412.Apply(costCenterLookup, new System.Drawing.Point(IntConstants.GetIndex(57984), IntConstants.GetIndex(57988)));
            Sentinel1032.Apply(costCenterLookup, new System.Windows.Forms.Padding(IntConstants.GetIndex(57992)));
            FrostyJasper.Apply(costCenterLookup, StringTable.GetString(35169));
            DevExpress.XtraEditors.Controls.EditorButtonCollection costCenterButtons = SingletonHolder081.Apply(Holder0564.Apply(costCenterLookup));
            DevExpress.XtraEditors.Controls.EditorButton[] costCenterButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(57996)];
            costCenterButtonArray[IntConstants.GetIndex(58000)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(58004));
            ButtonsSetter.Apply(costCenterButtons, costCenterButtonArray);
            InstanceHolder0917.Apply(Holder0564.Apply(costCenterLookup), centrosCustoSource);
            SingletonHolder0102.Apply(Holder0564.Apply(costCenterLookup), StringTable.GetString(13399));
            SingletonHolder1348.Apply(Holder0564.Apply(costCenterLookup), StringTable.GetString(111685));
            InstanceHolder0616.Apply(Holder0564.Apply(costCenterLookup), costCenterView);
            Slot001.Apply(costCenterLookup, new System.Drawing.Size(IntConstants.GetIndex(58008), IntConstants.GetIndex(58012)));
            InstanceHolder0165.Apply(costCenterLookup, IntConstants.GetIndex(58016));
            // centrosCustoSource is typed to CentroCusto after it has already been bound to the
            // lookup.
            SingletonHolder01117.Apply(centrosCustoSource, SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.CentroCusto).TypeHandle));
            DevExpress.XtraGrid.Columns.GridColumnCollection costCenterColumns = SlotHolder051.Apply(costCenterView);
            DevExpress.XtraGrid.Columns.GridColumn[] costCenterColumnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(58020)];
            costCenterColumnArray[IntConstants.GetIndex(58024)] = costCenterColumn;
            StaticHolder34.Apply(costCenterColumns, costCenterColumnArray);
            Holder1166.Apply(costCenterView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(58028));
            SingletonHolder473.Apply(costCenterView, StringTable.GetString(35253));
            StaticHolder38.Apply(SingletonHolder09518.Apply(costCenterView), IntConstants.GetIndex(58032) != 0);
            Holder056.Apply(GridOptionsAccessor.Apply(costCenterView), IntConstants.GetIndex(58036) != 0);
            // costCenterColumn and chartOfAccountColumn receive identical SharedSingleton097 and
            // InstanceHolder136 entries, 6389 and 13399. Only their ServiceHolder035 strings
            // differ.
            SharedSingleton097.Apply(costCenterColumn, StringTable.GetString(6389));
            InstanceHolder136.Apply(costCenterColumn, StringTable.GetString(13399));
            ServiceHolder035.Apply(costCenterColumn, StringTable.GetString(111738));
            ColumnOptionSetter.Apply(costCenterColumn, IntConstants.GetIndex(58040) != 0);
            InstanceHolder131.Apply(costCenterColumn, IntConstants.GetIndex(58044));
            SingletonHolder422.Apply(lblPlanoConta, IntConstants.GetIndex(58048) != 0);
            Sentinel1412.Apply(lblPlanoConta, new System.Drawing.Point(IntConstants.GetIndex(58052), IntConstants.GetIndex(58056)));
            Sentinel1032.Apply(lblPlanoConta, new System.Windows.Forms.Padding(IntConstants.GetIndex(58060), IntConstants.GetIndex(58064), IntConstants.GetIndex(58068), IntConstants.GetIndex(58072)));
            FrostyJasper.Apply(lblPlanoConta, StringTable.GetString(9974));
            Slot001.Apply(lblPlanoConta, new System.Drawing.Size(IntConstants.GetIndex(58076), IntConstants.GetIndex(58080)));
            InstanceHolder0165.Apply(lblPlanoConta, IntConstants.GetIndex(58084));
            SentinelHolder67.Apply(lblPlanoConta, StringTable.GetString(111765));
            SingletonHolder01913.Apply(chartOfAccountLookup, IntConstants.GetIndex(58088) != 0);
            Sentinel1412.Apply(chartOfAccountLookup, new System.Drawing.Point(IntConstants.GetIndex(58092), IntConstants.GetIndex(58096)));
            Sentinel1032.Apply(chartOfAccountLookup, new System.Windows.Forms.Padding(IntConstants.GetIndex(58100)));
            FrostyJasper.Apply(chartOfAccountLookup, StringTable.GetString(35383));
            DevExpress.XtraEditors.Controls.EditorButtonCollection chartOfAccountButtons = SingletonHolder081.Apply(Holder0564.Apply(chartOfAccountLookup));
            DevExpress.XtraEditors.Controls.EditorButton[] chartOfAccountButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(58104)];
            chartOfAccountButtonArray[IntConstants.GetIndex(58108)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(58112));
            ButtonsSetter.Apply(chartOfAccountButtons, chartOfAccountButtonArray);
            InstanceHolder0917.Apply(Holder0564.Apply(chartOfAccountLookup), planosContaSource);
            SingletonHolder0102.Apply(Holder0564.Apply(chartOfAccountLookup), StringTable.GetString(13399));
            SingletonHolder1348.Apply(Holder0564.Apply(chartOfAccountLookup), StringTable.GetString(111798));
            InstanceHolder0616.Apply(Holder0564.Apply(chartOfAccountLookup), chartOfAccountView);
            Slot001.Apply(chartOfAccountLookup, new System.Drawing.Size(IntConstants.GetIndex(58116), IntConstants.GetIndex(58120)));
            InstanceHolder0165.Apply(chartOfAccountLookup, IntConstants.GetIndex(58124));
            SingletonHolder01117.Apply(planosContaSource, SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.PlanoConta).TypeHandle));
            DevExpress.XtraGrid.Columns.GridColumnCollection chartOfAccountColumns = SlotHolder051.Apply(chartOfAccountView);
            DevExpress.XtraGrid.Columns.GridColumn[] chartOfAccountColumnArray = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(58128)];
            chartOfAccountColumnArray[IntConstants.GetIndex(58132)] = chartOfAccountColumn;
            StaticHolder34.Apply(chartOfAccountColumns, chartOfAccountColumnArray);
            Holder1166.Apply(chartOfAccountView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(58136));
            SingletonHolder473.Apply(chartOfAccountView, StringTable.GetString(13574));
            StaticHolder38.Apply(SingletonHolder09518.Apply(chartOfAccountView), IntConstants.GetIndex(58140) != 0);
            Holder056.Apply(GridOptionsAccessor.Apply(chartOfAccountView), IntConstants.GetIndex(58144) != 0);
            SharedSingleton097.Apply(chartOfAccountColumn, StringTable.GetString(6389));
            InstanceHolder136.Apply(chartOfAccountColumn, StringTable.GetString(13399));
            ServiceHolder035.Apply(chartOfAccountColumn, StringTable.GetString(52839));
            ColumnOptionSetter.Apply(chartOfAccountColumn, IntConstants.GetIndex(58148) != 0);
            InstanceHolder131.Apply(chartOfAccountColumn, IntConstants.GetIndex(58152));
            // lblTitulo is the last label. Its sequence matches the other labels.
            SingletonHolder422.Apply(lblTitulo, IntConstants.GetIndex(58156) != 0);
            Sentinel1412.Apply(lblTitulo, new System.Drawing.Point(IntConstants.GetIndex(58160), IntConstants.GetIndex(58164)));
            Sentinel1032.Apply(lblTitulo, new System.Windows.Forms.Padding(IntConstants.GetIndex(58168), IntConstants.GetIndex(58172), IntConstants.GetIndex(58176), IntConstants.GetIndex(58180)));
            FrostyJasper.Apply(lblTitulo, StringTable.GetString(10267));
            Slot001.Apply(lblTitulo, new System.Drawing.Size(IntConstants.GetIndex(58184), IntConstants.GetIndex(58188)));
            InstanceHolder0165.Apply(lblTitulo, IntConstants.GetIndex(58192));
            SentinelHolder67.Apply(lblTitulo, StringTable.GetString(111849));
            // titleLookup receives no SingletonHolder01913 flag, unlike the other four lookups.
            Sentinel1412.Apply(titleLookup, new System.Drawing.Point(IntConstants.GetIndex(58196), IntConstants.GetIndex(58200)));
            Sentinel1032.Apply(titleLookup, new System.Windows.Forms.Padding(IntConstants.GetIndex(58204)));
            FrostyJasper.Apply(titleLookup, StringTable.GetString(111880));
            // titleLookup gets two buttons instead of one. The first comes from
            // EditorButtonFactory and the second from SingletonHolder0383.
            DevExpress.XtraEditors.Controls.EditorButtonCollection titleButtons = SingletonHolder081.Apply(InstanceHolder84.Apply(titleLookup));
            DevExpress.XtraEditors.Controls.EditorButton[] titleButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[IntConstants.GetIndex(58208)];
            titleButtonArray[IntConstants.GetIndex(58212)] = EditorButtonFactory.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(58216));
            titleButtonArray[IntConstants.GetIndex(58220)] = SingletonHolder0383.Invoke((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(58224), "", IntConstants.GetIndex(58228), IntConstants.GetIndex(58232) != 0, IntConstants.GetIndex(58236) != 0, IntConstants.GetIndex(58240) != 0, (DevExpress.XtraEditors.ImageLocation)IntConstants.GetIndex(58244), null, SingletonHolder0299.Invoke((System.Windows.Forms.Keys)IntConstants.GetIndex(58248)), buttonAppearance, StringTable.GetString(90293), StringTable.GetString(56820), null, IntConstants.GetIndex(58252) != 0);
            ButtonsSetter.Apply(titleButtons, titleButtonArray);
            // Unlike the grid-view lookups, titleLookup describes its columns as LookUpColumnInfo
            // entries. The single entry takes 13399 and 6389, the same pair the cost-center and
            // chart-of-account columns use.
            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection titleColumns = SingletonHolder0232.Apply(InstanceHolder84.Apply(titleLookup));
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] titleColumnArray = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[IntConstants.GetIndex(58256)];
            titleColumnArray[IntConstants.GetIndex(58260)] = InstanceHolder5.Invoke(StringTable.GetString(13399), StringTable.GetString(6389));
            InstanceHolder0718.Apply(titleColumns, titleColumnArray);
            // titleLookup binds to titulosSource and receives the shared 13399 entry through
            // SingletonHolder0102, followed by its own SingletonHolder1348 string.
            InstanceHolder0917.Apply(InstanceHolder84.Apply(titleLookup), titulosSource);
            SingletonHolder0102.Apply(InstanceHolder84.Apply(titleLookup), StringTable.GetString(13399));
            SingletonHolder1348.Apply(InstanceHolder84.Apply(titleLookup), StringTable.GetString(111917));
            Slot001.Apply(titleLookup, new System.Drawing.Size(IntConstants.GetIndex(58264), IntConstants.GetIndex(58268)));
            InstanceHolder0165.Apply(titleLookup, IntConstants.GetIndex(58272));
            // Presses on either title button go to OnTitleButtonPressed, attached with a
            // ButtonPressedEventHandler.
            InstanceHolder1347.Apply(titleLookup, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnTitleButtonPressed));
            // titulosSource is the last source to be typed, to Titulo.
            SingletonHolder01117.Apply(titulosSource, SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Titulo).TypeHandle));
            SingletonHolder02319.Invoke(this, new System.Drawing.SizeF(IntConstants.GetFloat(58276), IntConstants.GetFloat(58280)));
            SingletonHolder0415.Invoke(this, new System.Drawing.Size(IntConstants.GetIndex(58284), IntConstants.GetIndex(58288)));
            // Five controls are placed directly on the form: the tab control, the three buttons
            // and the grid. imgLogo is not added here, although it is passed to Holder1372 below.
            Holder0534.Apply(ControlsAccessor.Invoke(this), tabControl);
            Holder0534.Apply(ControlsAccessor.Invoke(this), btnConfirmar);
            Holder0534.Apply(ControlsAccessor.Invoke(this), simulacaoGrid);
            Holder0534.Apply(ControlsAccessor.Invoke(this), btnGerar);
            Holder0534.Apply(ControlsAccessor.Invoke(this), btnCancelar);
            SingletonHolder01014.Invoke(this, new System.Windows.Forms.Padding(IntConstants.GetIndex(58292)));
            FrostyJasper.Invoke(this, StringTable.GetString(111976));
            SentinelHolder67.Apply(this, StringTable.GetString(112017));
            // LoadLookupData is attached to the form through StaticHolder045, after all the
            // lookups and their sources are configured.
            StaticHolder045.Invoke(this, new System.EventHandler(LoadLookupData));
            // Each top-level control, imgLogo included, is passed with its own integer to
            // Holder1372 together with the form's control collection.
            Holder1372.Apply(ControlsAccessor.Invoke(this), imgLogo, IntConstants.GetIndex(58296));
            Holder1372.Apply(ControlsAccessor.Invoke(this), btnCancelar, IntConstants.GetIndex(58300));
            Holder1372.Apply(ControlsAccessor.Invoke(this), btnGerar, IntConstants.GetIndex(58304));
            Holder1372.Apply(ControlsAccessor.Invoke(this), simulacaoGrid, IntConstants.GetIndex(58308));
            Holder1372.Apply(ControlsAccessor.Invoke(this), btnConfirmar, IntConstants.GetIndex(58312));
            Holder1372.Apply(ControlsAccessor.Invoke(this), tabControl, IntConstants.GetIndex(58316));
            SingletonHolder10317.Apply(imgLogo);
            SingletonHolder10317.Apply(Holder0564.Apply(correntistaLookup));
            SingletonHolder10317.Apply(correntistasSource);
            SingletonHolder10317.Apply(correntistaView);
            SingletonHolder10317.Apply(SingletonHolder0111.Apply(valorInicialEdit));
            SingletonHolder10317.Apply(InstanceHolder07112.Apply(periodicidadeCombo));
            SingletonHolder10317.Apply(SingletonHolder0111.Apply(valorParcelaEdit));
            SingletonHolder10317.Apply(simulacaoGrid);
            SingletonHolder10317.Apply(simulacaoView);
            SingletonHolder10317.Apply(contasSource);
            SingletonHolder10317.Apply(SingletonHolder0111.Apply(parcelasEdit));
            SingletonHolder10317.Apply(InstanceHolder0907.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit)));
            SingletonHolder10317.Apply(DateValueReader.Apply(dataPrimeiraParcelaEdit));
            SingletonHolder10317.Apply(InstanceHolder07112.Apply(paymentTypeCombo));
            SingletonHolder10317.Apply(tabControl);
            Holder0654.Apply(tabControl, IntConstants.GetIndex(58320) != 0);
            Holder0654.Apply(tabParcelamento, IntConstants.GetIndex(58324) != 0);
            // Each tab page also goes through StaticHolder1413 straight after its Holder0654 call.
            // The tab control itself does not.
            StaticHolder1413.Apply(tabParcelamento);
            Holder0654.Apply(tabLancamento, IntConstants.GetIndex(58328) != 0);
            StaticHolder1413.Apply(tabLancamento);
            SingletonHolder10317.Apply(Holder0564.Apply(accountLookup));
            SingletonHolder10317.Apply(accountView);
            SingletonHolder10317.Apply(Holder0564.Apply(costCenterLookup));
            SingletonHolder10317.Apply(centrosCustoSource);
            SingletonHolder10317.Apply(costCenterView);
            SingletonHolder10317.Apply(Holder0564.Apply(chartOfAccountLookup));
            SingletonHolder10317.Apply(planosContaSource);
            SingletonHolder10317.Apply(chartOfAccountView);
            SingletonHolder10317.Apply(InstanceHolder84.Apply(titleLookup));
            SingletonHolder10317.Apply(titulosSource);
            Holder0654.Invoke(this, IntConstants.GetIndex(58332) != 0);
            } catch (System.Exception ex) {
                ExceptionLogger.LogSetterError(ex, this, buttonAppearance);
                // The bare throw rethrows the original exception with its stack trace intact, so
                // the form's construction still fails after the error has been logged.
                throw;
            }
        }
    }
}
