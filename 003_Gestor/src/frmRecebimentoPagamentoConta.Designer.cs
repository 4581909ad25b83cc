using System;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
    public partial class frmRecebimentoPagamentoConta : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        // Wired by InitializeComponent; nothing says what it does, so it is empty.
        private void ValidateOnlyOpenChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecebimentoPagamentoConta));
            this.titleLabel = new System.Windows.Forms.Label();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.totalsGroup = new DevExpress.XtraEditors.GroupControl();
            this.operatorLabel1 = new System.Windows.Forms.Label();
            this.operatorLabel2 = new System.Windows.Forms.Label();
            this.operatorLabel3 = new System.Windows.Forms.Label();
            this.operatorLabel4 = new System.Windows.Forms.Label();
            this.totalBalanceLabel = new System.Windows.Forms.Label();
            this.captionLabel1 = new System.Windows.Forms.Label();
            this.captionLabel2 = new System.Windows.Forms.Label();
            this.totalFineLabel = new System.Windows.Forms.Label();
            this.captionLabel3 = new System.Windows.Forms.Label();
            this.totalInterestLabel = new System.Windows.Forms.Label();
            this.totalAmountLabel = new System.Windows.Forms.Label();
            this.captionLabel4 = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.totalPaidLabel = new System.Windows.Forms.Label();
            this.captionLabel5 = new System.Windows.Forms.Label();
            this.captionLabel6 = new System.Windows.Forms.Label();
            this.totalPrincipalLabel = new System.Windows.Forms.Label();
            this.captionLabel7 = new System.Windows.Forms.Label();
            this.totalDiscountLabel = new System.Windows.Forms.Label();
            this.captionLabel8 = new System.Windows.Forms.Label();
            this.detailsButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.onlyOpenCheck = new DevExpress.XtraEditors.CheckEdit();
            this.showPaidCheck = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsGroup)).BeginInit();
            this.totalsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlyOpenCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPaidCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = IntConstants.GetIndex(176060) != 0;
            this.titleLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176064), IntConstants.GetIndex(176068));
            this.titleLabel.Name = StringTable.GetString(4643);
            this.titleLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176072), IntConstants.GetIndex(176076));
            this.titleLabel.TabIndex = IntConstants.GetIndex(176080);
            this.titleLabel.Text = StringTable.GetString(265058);
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(176084), IntConstants.GetIndex(176088), IntConstants.GetIndex(176092), IntConstants.GetIndex(176096));
            this.gridControl.Location = new System.Drawing.Point(IntConstants.GetIndex(176100), IntConstants.GetIndex(176104));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(176108), IntConstants.GetIndex(176112), IntConstants.GetIndex(176116), IntConstants.GetIndex(176120));
            this.gridControl.Name = StringTable.GetString(265097);
            this.gridControl.Size = new System.Drawing.Size(IntConstants.GetIndex(176124), IntConstants.GetIndex(176128));
            this.gridControl.TabIndex = IntConstants.GetIndex(176132);
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.descriptionColumn});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = StringTable.GetString(265112);
            this.gridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(176184) != 0;
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ValidateCellValue);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleCellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringTable.GetString(16533);
            this.gridColumn1.FieldName = StringTable.GetString(14330);
            this.gridColumn1.Name = StringTable.GetString(36061);
            this.gridColumn1.OptionsColumn.AllowEdit = IntConstants.GetIndex(176188) != 0;
            this.gridColumn1.OptionsColumn.AllowFocus = IntConstants.GetIndex(176192) != 0;
            this.gridColumn1.Visible = IntConstants.GetIndex(176196) != 0;
            this.gridColumn1.VisibleIndex = IntConstants.GetIndex(176200);
            this.gridColumn1.Width = IntConstants.GetIndex(176204);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = StringTable.GetString(9518);
            this.gridColumn2.FieldName = StringTable.GetString(9549);
            this.gridColumn2.Name = StringTable.GetString(9572);
            this.gridColumn2.OptionsColumn.AllowEdit = IntConstants.GetIndex(176208) != 0;
            this.gridColumn2.OptionsColumn.AllowFocus = IntConstants.GetIndex(176212) != 0;
            this.gridColumn2.Visible = IntConstants.GetIndex(176216) != 0;
            this.gridColumn2.VisibleIndex = IntConstants.GetIndex(176220);
            this.gridColumn2.Width = IntConstants.GetIndex(176224);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = StringTable.GetString(43706);
            this.gridColumn3.FieldName = StringTable.GetString(31557);
            this.gridColumn3.Name = StringTable.GetString(234941);
            this.gridColumn3.OptionsColumn.AllowEdit = IntConstants.GetIndex(176228) != 0;
            this.gridColumn3.OptionsColumn.AllowFocus = IntConstants.GetIndex(176232) != 0;
            this.gridColumn3.Visible = IntConstants.GetIndex(176236) != 0;
            this.gridColumn3.VisibleIndex = IntConstants.GetIndex(176240);
            this.gridColumn3.Width = IntConstants.GetIndex(176244);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = StringTable.GetString(265129);
            this.gridColumn4.FieldName = StringTable.GetString(263550);
            this.gridColumn4.Name = StringTable.GetString(265158);
            this.gridColumn4.OptionsColumn.AllowEdit = IntConstants.GetIndex(176248) != 0;
            this.gridColumn4.OptionsColumn.AllowFocus = IntConstants.GetIndex(176252) != 0;
            this.gridColumn4.Visible = IntConstants.GetIndex(176256) != 0;
            this.gridColumn4.VisibleIndex = IntConstants.GetIndex(176260);
            this.gridColumn4.Width = IntConstants.GetIndex(176264);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = StringTable.GetString(265185);
            this.gridColumn5.FieldName = StringTable.GetString(263268);
            this.gridColumn5.Name = StringTable.GetString(265196);
            this.gridColumn5.OptionsColumn.AllowEdit = IntConstants.GetIndex(176268) != 0;
            this.gridColumn5.OptionsColumn.AllowFocus = IntConstants.GetIndex(176272) != 0;
            this.gridColumn5.Visible = IntConstants.GetIndex(176276) != 0;
            this.gridColumn5.VisibleIndex = IntConstants.GetIndex(176280);
            this.gridColumn5.Width = IntConstants.GetIndex(176284);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = StringTable.GetString(265213);
            this.gridColumn6.FieldName = StringTable.GetString(263226);
            this.gridColumn6.Name = StringTable.GetString(265224);
            this.gridColumn6.OptionsColumn.AllowEdit = IntConstants.GetIndex(176288) != 0;
            this.gridColumn6.OptionsColumn.AllowFocus = IntConstants.GetIndex(176292) != 0;
            this.gridColumn6.Visible = IntConstants.GetIndex(176296) != 0;
            this.gridColumn6.VisibleIndex = IntConstants.GetIndex(176300);
            this.gridColumn6.Width = IntConstants.GetIndex(176304);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = StringTable.GetString(43466);
            this.gridColumn7.DisplayFormat.FormatString = StringTable.GetString(7402);
            this.gridColumn7.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(176308);
            this.gridColumn7.FieldName = StringTable.GetString(43497);
            this.gridColumn7.Name = StringTable.GetString(265241);
            this.gridColumn7.OptionsColumn.AllowEdit = IntConstants.GetIndex(176312) != 0;
            this.gridColumn7.OptionsColumn.AllowFocus = IntConstants.GetIndex(176316) != 0;
            this.gridColumn7.Visible = IntConstants.GetIndex(176320) != 0;
            this.gridColumn7.VisibleIndex = IntConstants.GetIndex(176324);
            this.gridColumn7.Width = IntConstants.GetIndex(176328);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = StringTable.GetString(7465);
            this.gridColumn8.DisplayFormat.FormatString = StringTable.GetString(7402);
            this.gridColumn8.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(176332);
            this.gridColumn8.FieldName = StringTable.GetString(7496);
            this.gridColumn8.Name = StringTable.GetString(30154);
            this.gridColumn8.OptionsColumn.AllowEdit = IntConstants.GetIndex(176336) != 0;
            this.gridColumn8.OptionsColumn.AllowFocus = IntConstants.GetIndex(176340) != 0;
            this.gridColumn8.Visible = IntConstants.GetIndex(176344) != 0;
            this.gridColumn8.VisibleIndex = IntConstants.GetIndex(176348);
            this.gridColumn8.Width = IntConstants.GetIndex(176352);
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = StringTable.GetString(264038);
            this.descriptionColumn.DisplayFormat.FormatString = StringTable.GetString(7402);
            this.descriptionColumn.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(176356);
            this.descriptionColumn.FieldName = StringTable.GetString(83227);
            this.descriptionColumn.Name = StringTable.GetString(265276);
            this.descriptionColumn.Visible = IntConstants.GetIndex(176360) != 0;
            this.descriptionColumn.VisibleIndex = IntConstants.GetIndex(176364);
            this.descriptionColumn.Width = IntConstants.GetIndex(176368);
            // 
            // totalsGroup
            // 
            this.totalsGroup.Controls.Add(this.operatorLabel1);
            this.totalsGroup.Controls.Add(this.operatorLabel2);
            this.totalsGroup.Controls.Add(this.operatorLabel3);
            this.totalsGroup.Controls.Add(this.operatorLabel4);
            this.totalsGroup.Controls.Add(this.totalBalanceLabel);
            this.totalsGroup.Controls.Add(this.captionLabel1);
            this.totalsGroup.Controls.Add(this.captionLabel2);
            this.totalsGroup.Controls.Add(this.totalFineLabel);
            this.totalsGroup.Controls.Add(this.captionLabel3);
            this.totalsGroup.Controls.Add(this.totalInterestLabel);
            this.totalsGroup.Controls.Add(this.totalAmountLabel);
            this.totalsGroup.Controls.Add(this.captionLabel4);
            this.totalsGroup.Controls.Add(this.countLabel);
            this.totalsGroup.Controls.Add(this.totalPaidLabel);
            this.totalsGroup.Controls.Add(this.captionLabel5);
            this.totalsGroup.Controls.Add(this.captionLabel6);
            this.totalsGroup.Controls.Add(this.totalPrincipalLabel);
            this.totalsGroup.Controls.Add(this.captionLabel7);
            this.totalsGroup.Controls.Add(this.totalDiscountLabel);
            this.totalsGroup.Controls.Add(this.captionLabel8);
            this.totalsGroup.Location = new System.Drawing.Point(IntConstants.GetIndex(176372), IntConstants.GetIndex(176376));
            this.totalsGroup.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(176380), IntConstants.GetIndex(176384), IntConstants.GetIndex(176388), IntConstants.GetIndex(176392));
            this.totalsGroup.Name = StringTable.GetString(9888);
            this.totalsGroup.Size = new System.Drawing.Size(IntConstants.GetIndex(176396), IntConstants.GetIndex(176400));
            this.totalsGroup.TabIndex = IntConstants.GetIndex(176404);
            this.totalsGroup.Text = StringTable.GetString(226050);
            // 
            // operatorLabel1
            // 
            this.operatorLabel1.AutoSize = IntConstants.GetIndex(176408) != 0;
            this.operatorLabel1.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176412), (System.Drawing.FontStyle)IntConstants.GetIndex(176416), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176420), (byte)IntConstants.GetIndex(176424));
            this.operatorLabel1.Location = new System.Drawing.Point(IntConstants.GetIndex(176428), IntConstants.GetIndex(176432));
            this.operatorLabel1.Name = StringTable.GetString(57940);
            this.operatorLabel1.Size = new System.Drawing.Size(IntConstants.GetIndex(176436), IntConstants.GetIndex(176440));
            this.operatorLabel1.TabIndex = IntConstants.GetIndex(176444);
            this.operatorLabel1.Text = StringTable.GetString(115931);
            // 
            // operatorLabel2
            // 
            this.operatorLabel2.AutoSize = IntConstants.GetIndex(176448) != 0;
            this.operatorLabel2.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176452), (System.Drawing.FontStyle)IntConstants.GetIndex(176456), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176460), (byte)IntConstants.GetIndex(176464));
            this.operatorLabel2.Location = new System.Drawing.Point(IntConstants.GetIndex(176468), IntConstants.GetIndex(176472));
            this.operatorLabel2.Name = StringTable.GetString(22662);
            this.operatorLabel2.Size = new System.Drawing.Size(IntConstants.GetIndex(176476), IntConstants.GetIndex(176480));
            this.operatorLabel2.TabIndex = IntConstants.GetIndex(176484);
            this.operatorLabel2.Text = StringTable.GetString(115907);
            // 
            // operatorLabel3
            // 
            this.operatorLabel3.AutoSize = IntConstants.GetIndex(176488) != 0;
            this.operatorLabel3.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176492), (System.Drawing.FontStyle)IntConstants.GetIndex(176496), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176500), (byte)IntConstants.GetIndex(176504));
            this.operatorLabel3.Location = new System.Drawing.Point(IntConstants.GetIndex(176508), IntConstants.GetIndex(176512));
            this.operatorLabel3.Name = StringTable.GetString(16433);
            this.operatorLabel3.Size = new System.Drawing.Size(IntConstants.GetIndex(176516), IntConstants.GetIndex(176520));
            this.operatorLabel3.TabIndex = IntConstants.GetIndex(176524);
            this.operatorLabel3.Text = StringTable.GetString(115931);
            // 
            // operatorLabel4
            // 
            this.operatorLabel4.AutoSize = IntConstants.GetIndex(176528) != 0;
            this.operatorLabel4.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176532), (System.Drawing.FontStyle)IntConstants.GetIndex(176536), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176540), (byte)IntConstants.GetIndex(176544));
            this.operatorLabel4.Location = new System.Drawing.Point(IntConstants.GetIndex(176548), IntConstants.GetIndex(176552));
            this.operatorLabel4.Name = StringTable.GetString(10267);
            this.operatorLabel4.Size = new System.Drawing.Size(IntConstants.GetIndex(176556), IntConstants.GetIndex(176560));
            this.operatorLabel4.TabIndex = IntConstants.GetIndex(176564);
            this.operatorLabel4.Text = StringTable.GetString(115907);
            // 
            // totalBalanceLabel
            // 
            this.totalBalanceLabel.Anchor = (System.Windows.Forms.AnchorStyles)IntConstants.GetIndex(176568);
            this.totalBalanceLabel.AutoSize = IntConstants.GetIndex(176572) != 0;
            this.totalBalanceLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176576), (System.Drawing.FontStyle)IntConstants.GetIndex(176580), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176584), (byte)IntConstants.GetIndex(176588));
            this.totalBalanceLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176592), IntConstants.GetIndex(176596));
            this.totalBalanceLabel.Name = StringTable.GetString(265307);
            this.totalBalanceLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176600), IntConstants.GetIndex(176604));
            this.totalBalanceLabel.TabIndex = IntConstants.GetIndex(176608);
            this.totalBalanceLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel1
            // 
            this.captionLabel1.AutoSize = IntConstants.GetIndex(176612) != 0;
            this.captionLabel1.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176616), (System.Drawing.FontStyle)IntConstants.GetIndex(176620), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176624), (byte)IntConstants.GetIndex(176628));
            this.captionLabel1.Location = new System.Drawing.Point(IntConstants.GetIndex(176632), IntConstants.GetIndex(176636));
            this.captionLabel1.Name = StringTable.GetString(10041);
            this.captionLabel1.Size = new System.Drawing.Size(IntConstants.GetIndex(176640), IntConstants.GetIndex(176644));
            this.captionLabel1.TabIndex = IntConstants.GetIndex(176648);
            this.captionLabel1.Text = StringTable.GetString(37046);
            // 
            // captionLabel2
            // 
            this.captionLabel2.AutoSize = IntConstants.GetIndex(176652) != 0;
            this.captionLabel2.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176656), (System.Drawing.FontStyle)IntConstants.GetIndex(176660), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176664), (byte)IntConstants.GetIndex(176668));
            this.captionLabel2.Location = new System.Drawing.Point(IntConstants.GetIndex(176672), IntConstants.GetIndex(176676));
            this.captionLabel2.Name = StringTable.GetString(6376);
            this.captionLabel2.Size = new System.Drawing.Size(IntConstants.GetIndex(176680), IntConstants.GetIndex(176684));
            this.captionLabel2.TabIndex = IntConstants.GetIndex(176688);
            this.captionLabel2.Text = StringTable.GetString(265365);
            // 
            // totalFineLabel
            // 
            this.totalFineLabel.AutoSize = IntConstants.GetIndex(176692) != 0;
            this.totalFineLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176696), (System.Drawing.FontStyle)IntConstants.GetIndex(176700), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176704), (byte)IntConstants.GetIndex(176708));
            this.totalFineLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176712), IntConstants.GetIndex(176716));
            this.totalFineLabel.Name = StringTable.GetString(265398);
            this.totalFineLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176720), IntConstants.GetIndex(176724));
            this.totalFineLabel.TabIndex = IntConstants.GetIndex(176728);
            this.totalFineLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel3
            // 
            this.captionLabel3.AutoSize = IntConstants.GetIndex(176732) != 0;
            this.captionLabel3.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176736), (System.Drawing.FontStyle)IntConstants.GetIndex(176740), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176744), (byte)IntConstants.GetIndex(176748));
            this.captionLabel3.Location = new System.Drawing.Point(IntConstants.GetIndex(176752), IntConstants.GetIndex(176756));
            this.captionLabel3.Name = StringTable.GetString(265431);
            this.captionLabel3.Size = new System.Drawing.Size(IntConstants.GetIndex(176760), IntConstants.GetIndex(176764));
            this.captionLabel3.TabIndex = IntConstants.GetIndex(176768);
            this.captionLabel3.Text = StringTable.GetString(172634);
            // 
            // totalInterestLabel
            // 
            this.totalInterestLabel.AutoSize = IntConstants.GetIndex(176772) != 0;
            this.totalInterestLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176776), (System.Drawing.FontStyle)IntConstants.GetIndex(176780), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176784), (byte)IntConstants.GetIndex(176788));
            this.totalInterestLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176792), IntConstants.GetIndex(176796));
            this.totalInterestLabel.Name = StringTable.GetString(265476);
            this.totalInterestLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176800), IntConstants.GetIndex(176804));
            this.totalInterestLabel.TabIndex = IntConstants.GetIndex(176808);
            this.totalInterestLabel.Text = StringTable.GetString(265340);
            // 
            // totalAmountLabel
            // 
            this.totalAmountLabel.Anchor = (System.Windows.Forms.AnchorStyles)IntConstants.GetIndex(176812);
            this.totalAmountLabel.AutoSize = IntConstants.GetIndex(176816) != 0;
            this.totalAmountLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176820), (System.Drawing.FontStyle)IntConstants.GetIndex(176824), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176828), (byte)IntConstants.GetIndex(176832));
            this.totalAmountLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176836), IntConstants.GetIndex(176840));
            this.totalAmountLabel.Name = StringTable.GetString(265511);
            this.totalAmountLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176844), IntConstants.GetIndex(176848));
            this.totalAmountLabel.TabIndex = IntConstants.GetIndex(176852);
            this.totalAmountLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel4
            // 
            this.captionLabel4.AutoSize = IntConstants.GetIndex(176856) != 0;
            this.captionLabel4.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176860), (System.Drawing.FontStyle)IntConstants.GetIndex(176864), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176868), (byte)IntConstants.GetIndex(176872));
            this.captionLabel4.Location = new System.Drawing.Point(IntConstants.GetIndex(176876), IntConstants.GetIndex(176880));
            this.captionLabel4.Name = StringTable.GetString(22465);
            this.captionLabel4.Size = new System.Drawing.Size(IntConstants.GetIndex(176884), IntConstants.GetIndex(176888));
            this.captionLabel4.TabIndex = IntConstants.GetIndex(176892);
            this.captionLabel4.Text = StringTable.GetString(265544);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = IntConstants.GetIndex(176896) != 0;
            this.countLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176900), (System.Drawing.FontStyle)IntConstants.GetIndex(176904), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176908), (byte)IntConstants.GetIndex(176912));
            this.countLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176916), IntConstants.GetIndex(176920));
            this.countLabel.Name = StringTable.GetString(222911);
            this.countLabel.RightToLeft = (System.Windows.Forms.RightToLeft)IntConstants.GetIndex(176924);
            this.countLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176928), IntConstants.GetIndex(176932));
            this.countLabel.TabIndex = IntConstants.GetIndex(176936);
            this.countLabel.Text = StringTable.GetString(265575);
            // 
            // totalPaidLabel
            // 
            this.totalPaidLabel.AutoSize = IntConstants.GetIndex(176940) != 0;
            this.totalPaidLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176944), (System.Drawing.FontStyle)IntConstants.GetIndex(176948), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176952), (byte)IntConstants.GetIndex(176956));
            this.totalPaidLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(176960), IntConstants.GetIndex(176964));
            this.totalPaidLabel.Name = StringTable.GetString(265582);
            this.totalPaidLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(176968), IntConstants.GetIndex(176972));
            this.totalPaidLabel.TabIndex = IntConstants.GetIndex(176976);
            this.totalPaidLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel5
            // 
            this.captionLabel5.AutoSize = IntConstants.GetIndex(176980) != 0;
            this.captionLabel5.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(176984), (System.Drawing.FontStyle)IntConstants.GetIndex(176988), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(176992), (byte)IntConstants.GetIndex(176996));
            this.captionLabel5.Location = new System.Drawing.Point(IntConstants.GetIndex(177000), IntConstants.GetIndex(177004));
            this.captionLabel5.Name = StringTable.GetString(10122);
            this.captionLabel5.Size = new System.Drawing.Size(IntConstants.GetIndex(177008), IntConstants.GetIndex(177012));
            this.captionLabel5.TabIndex = IntConstants.GetIndex(177016);
            this.captionLabel5.Text = StringTable.GetString(265615);
            // 
            // captionLabel6
            // 
            this.captionLabel6.AutoSize = IntConstants.GetIndex(177020) != 0;
            this.captionLabel6.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(177024), (System.Drawing.FontStyle)IntConstants.GetIndex(177028), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(177032), (byte)IntConstants.GetIndex(177036));
            this.captionLabel6.Location = new System.Drawing.Point(IntConstants.GetIndex(177040), IntConstants.GetIndex(177044));
            this.captionLabel6.Name = StringTable.GetString(9974);
            this.captionLabel6.Size = new System.Drawing.Size(IntConstants.GetIndex(177048), IntConstants.GetIndex(177052));
            this.captionLabel6.TabIndex = IntConstants.GetIndex(177056);
            this.captionLabel6.Text = StringTable.GetString(265646);
            // 
            // totalPrincipalLabel
            // 
            this.totalPrincipalLabel.Anchor = (System.Windows.Forms.AnchorStyles)IntConstants.GetIndex(177060);
            this.totalPrincipalLabel.AutoSize = IntConstants.GetIndex(177064) != 0;
            this.totalPrincipalLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(177068), (System.Drawing.FontStyle)IntConstants.GetIndex(177072), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(177076), (byte)IntConstants.GetIndex(177080));
            this.totalPrincipalLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(177084), IntConstants.GetIndex(177088));
            this.totalPrincipalLabel.Name = StringTable.GetString(265657);
            this.totalPrincipalLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(177092), IntConstants.GetIndex(177096));
            this.totalPrincipalLabel.TabIndex = IntConstants.GetIndex(177100);
            this.totalPrincipalLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel7
            // 
            this.captionLabel7.AutoSize = IntConstants.GetIndex(177104) != 0;
            this.captionLabel7.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(177108), (System.Drawing.FontStyle)IntConstants.GetIndex(177112), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(177116), (byte)IntConstants.GetIndex(177120));
            this.captionLabel7.Location = new System.Drawing.Point(IntConstants.GetIndex(177124), IntConstants.GetIndex(177128));
            this.captionLabel7.Name = StringTable.GetString(16501);
            this.captionLabel7.Size = new System.Drawing.Size(IntConstants.GetIndex(177132), IntConstants.GetIndex(177136));
            this.captionLabel7.TabIndex = IntConstants.GetIndex(177140);
            this.captionLabel7.Text = StringTable.GetString(56593);
            // 
            // totalDiscountLabel
            // 
            this.totalDiscountLabel.Anchor = (System.Windows.Forms.AnchorStyles)IntConstants.GetIndex(177144);
            this.totalDiscountLabel.AutoSize = IntConstants.GetIndex(177148) != 0;
            this.totalDiscountLabel.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(177152), (System.Drawing.FontStyle)IntConstants.GetIndex(177156), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(177160), (byte)IntConstants.GetIndex(177164));
            this.totalDiscountLabel.Location = new System.Drawing.Point(IntConstants.GetIndex(177168), IntConstants.GetIndex(177172));
            this.totalDiscountLabel.Name = StringTable.GetString(265674);
            this.totalDiscountLabel.Size = new System.Drawing.Size(IntConstants.GetIndex(177176), IntConstants.GetIndex(177180));
            this.totalDiscountLabel.TabIndex = IntConstants.GetIndex(177184);
            this.totalDiscountLabel.Text = StringTable.GetString(265340);
            // 
            // captionLabel8
            // 
            this.captionLabel8.AutoSize = IntConstants.GetIndex(177188) != 0;
            this.captionLabel8.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetFloat(177192), (System.Drawing.FontStyle)IntConstants.GetIndex(177196), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(177200), (byte)IntConstants.GetIndex(177204));
            this.captionLabel8.Location = new System.Drawing.Point(IntConstants.GetIndex(177208), IntConstants.GetIndex(177212));
            this.captionLabel8.Name = StringTable.GetString(10245);
            this.captionLabel8.Size = new System.Drawing.Size(IntConstants.GetIndex(177216), IntConstants.GetIndex(177220));
            this.captionLabel8.TabIndex = IntConstants.GetIndex(177224);
            this.captionLabel8.Text = StringTable.GetString(56503);
            // 
            // detailsButton
            // 
            this.detailsButton.Image = global::Gestor.Properties.Resources.detailsImage;
            this.detailsButton.Location = new System.Drawing.Point(IntConstants.GetIndex(177228), IntConstants.GetIndex(177232));
            this.detailsButton.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(177236), IntConstants.GetIndex(177240), IntConstants.GetIndex(177244), IntConstants.GetIndex(177248));
            this.detailsButton.Name = StringTable.GetString(25472);
            this.detailsButton.Size = new System.Drawing.Size(IntConstants.GetIndex(177252), IntConstants.GetIndex(177256));
            this.detailsButton.TabIndex = IntConstants.GetIndex(177260);
            this.detailsButton.Text = StringTable.GetString(264099);
            this.detailsButton.Click += new System.EventHandler(this.HandleRecalculateClick);
            // 
            // closeButton
            // 
            this.closeButton.Image = global::Gestor.Properties.Resources.closeImage;
            this.closeButton.Location = new System.Drawing.Point(IntConstants.GetIndex(177264), IntConstants.GetIndex(177268));
            this.closeButton.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(177272), IntConstants.GetIndex(177276), IntConstants.GetIndex(177280), IntConstants.GetIndex(177284));
            this.closeButton.Name = StringTable.GetString(6462);
            this.closeButton.Size = new System.Drawing.Size(IntConstants.GetIndex(177288), IntConstants.GetIndex(177292));
            this.closeButton.TabIndex = IntConstants.GetIndex(177296);
            this.closeButton.Text = StringTable.GetString(6485);
            this.closeButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // onlyOpenCheck
            // 
            this.onlyOpenCheck.Location = new System.Drawing.Point(IntConstants.GetIndex(177300), IntConstants.GetIndex(177304));
            this.onlyOpenCheck.Name = StringTable.GetString(265691);
            this.onlyOpenCheck.Properties.Caption = StringTable.GetString(265718);
            this.onlyOpenCheck.Size = new System.Drawing.Size(IntConstants.GetIndex(177308), IntConstants.GetIndex(177312));
            this.onlyOpenCheck.TabIndex = IntConstants.GetIndex(177316);
            this.onlyOpenCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ValidateOnlyOpenChanging);
            // 
            // showPaidCheck
            // 
            this.showPaidCheck.Location = new System.Drawing.Point(IntConstants.GetIndex(177320), IntConstants.GetIndex(177324));
            this.showPaidCheck.Name = StringTable.GetString(265745);
            this.showPaidCheck.Properties.Caption = StringTable.GetString(265772);
            this.showPaidCheck.Size = new System.Drawing.Size(IntConstants.GetIndex(177328), IntConstants.GetIndex(177332));
            this.showPaidCheck.TabIndex = IntConstants.GetIndex(177336);
            this.showPaidCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ValidateSelectionChanging);
            // 
            // frmRecebimentoPagamentoConta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(177340), IntConstants.GetFloat(177344));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(177348);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(177352), IntConstants.GetIndex(177356));
            this.Controls.Add(this.onlyOpenCheck);
            this.Controls.Add(this.showPaidCheck);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.detailsButton);
            this.Controls.Add(this.totalsGroup);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.titleLabel);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(177360);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(95715))));
            this.KeyPreview = IntConstants.GetIndex(177364) != 0;
            this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(177368), IntConstants.GetIndex(177372), IntConstants.GetIndex(177376), IntConstants.GetIndex(177380));
            this.MinimizeBox = IntConstants.GetIndex(177384) != 0;
            this.Name = StringTable.GetString(265801);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(177388);
            this.Text = StringTable.GetString(265858);
            this.Load += new System.EventHandler(this.RefreshGridOnLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsGroup)).EndInit();
            this.totalsGroup.ResumeLayout(IntConstants.GetIndex(177392) != 0);
            this.totalsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlyOpenCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPaidCheck.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(177396) != 0);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraEditors.GroupControl totalsGroup;
        private System.Windows.Forms.Label operatorLabel1;
        private System.Windows.Forms.Label operatorLabel2;
        private System.Windows.Forms.Label operatorLabel3;
        private System.Windows.Forms.Label operatorLabel4;
        private System.Windows.Forms.Label totalBalanceLabel;
        private System.Windows.Forms.Label captionLabel1;
        private System.Windows.Forms.Label captionLabel2;
        private System.Windows.Forms.Label totalFineLabel;
        private System.Windows.Forms.Label captionLabel3;
        private System.Windows.Forms.Label totalInterestLabel;
        private System.Windows.Forms.Label totalAmountLabel;
        private System.Windows.Forms.Label captionLabel4;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label totalPaidLabel;
        private System.Windows.Forms.Label captionLabel5;
        private System.Windows.Forms.Label captionLabel6;
        private System.Windows.Forms.Label totalPrincipalLabel;
        private System.Windows.Forms.Label captionLabel7;
        private System.Windows.Forms.Label totalDiscountLabel;
        private System.Windows.Forms.Label captionLabel8;
        private DevExpress.XtraEditors.SimpleButton detailsButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.CheckEdit onlyOpenCheck;
        private DevExpress.XtraEditors.CheckEdit showPaidCheck;
    }
}
