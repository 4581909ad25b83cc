/*
 * Builds the form's editors, four tab pages and bsDados bindings, then logs and rethrows any
 * failure.
 */
using Singletons;

namespace Gestor
{
    public partial class frmContaCorrente : Padrao.JanelaPadrao
	{
		#region Codigo gerado pelo Designer

		/// <summary>
		/// Every BeginInit and SuspendLayout here needs its matching EndInit or ResumeLayout below.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
				this.components = new System.ComponentModel.Container();
				this.labelBank = new System.Windows.Forms.Label();
				this.labelBranch = new System.Windows.Forms.Label();
				this.textBranch = new DevExpress.XtraEditors.TextEdit();
				this.labelAccountNumber = new System.Windows.Forms.Label();
				this.textAccountNumber = new DevExpress.XtraEditors.TextEdit();
				this.labelDigit = new System.Windows.Forms.Label();
				this.textDigit = new DevExpress.XtraEditors.TextEdit();
				this.labelAccountType = new DevExpress.XtraEditors.LabelControl();
				this.comboAccountType = new DevExpress.XtraEditors.ComboBoxEdit();
				this.labelOpeningDate = new System.Windows.Forms.Label();
				this.labelCurrency = new System.Windows.Forms.Label();
				this.buttonPath = new DevExpress.XtraEditors.ButtonEdit();
				this.labelPath = new System.Windows.Forms.Label();
				this.textBalance = new DevExpress.XtraEditors.TextEdit();
				this.labelBalance = new System.Windows.Forms.Label();
				this.textLimit = new DevExpress.XtraEditors.TextEdit();
				this.labelLimit = new System.Windows.Forms.Label();
				this.textOpeningDate = new DevExpress.XtraEditors.TextEdit();
				this.labelHolder = new System.Windows.Forms.Label();
				this.textHolder = new DevExpress.XtraEditors.TextEdit();
				this.labelStatus = new System.Windows.Forms.Label();
				this.labelBankName = new System.Windows.Forms.Label();
				this.lookUpBank = new DevExpress.XtraEditors.LookUpEdit();
				this.bsBanks = new System.Windows.Forms.BindingSource(this.components);
				this.checkActive = new DevExpress.XtraEditors.CheckEdit();
				this.textCurrency = new DevExpress.XtraEditors.TextEdit();
				this.labelCheckDigit = new System.Windows.Forms.Label();
				this.textCheckDigit = new DevExpress.XtraEditors.TextEdit();
				this.labelActive = new System.Windows.Forms.Label();
				this.labelCountry = new System.Windows.Forms.Label();
				this.comboCountry = new DevExpress.XtraEditors.ComboBoxEdit();
				this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
				this.labelNotes = new System.Windows.Forms.Label();
				this.tabControl = new DevExpress.XtraTab.XtraTabControl();
				this.tabPageDetails = new DevExpress.XtraTab.XtraTabPage();
				this.textTertiary = new DevExpress.XtraEditors.TextEdit();
				this.textReference = new DevExpress.XtraEditors.TextEdit();
				this.labelReference = new System.Windows.Forms.Label();
				this.labelComments = new System.Windows.Forms.Label();
				this.labelSecondary = new System.Windows.Forms.Label();
				this.textSecondary = new DevExpress.XtraEditors.TextEdit();
				this.textOpener = new DevExpress.XtraEditors.TextEdit();
				this.labelOpener = new System.Windows.Forms.Label();
				this.textOwner = new DevExpress.XtraEditors.TextEdit();
				this.labelOwner = new System.Windows.Forms.Label();
				this.tabPageSummary = new DevExpress.XtraTab.XtraTabPage();
				this.checkActiveFlag = new DevExpress.XtraEditors.CheckEdit();
				this.labelActiveFlag = new System.Windows.Forms.Label();
				this.memoComments = new DevExpress.XtraEditors.MemoEdit();
				this.tabPageHistory = new DevExpress.XtraTab.XtraTabPage();
				this.labelRequired = new System.Windows.Forms.Label();
				this.textNumber = new DevExpress.XtraEditors.TextEdit();
				this.labelNumber = new System.Windows.Forms.Label();
				this.checkRequired = new DevExpress.XtraEditors.CheckEdit();
				this.tabPageNotes = new DevExpress.XtraTab.XtraTabPage();
				((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textBranch.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textAccountNumber.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textDigit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.comboAccountType.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.buttonPath.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textBalance.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textLimit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textOpeningDate.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textHolder.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.lookUpBank.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.bsBanks)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkActive.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textCurrency.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textCheckDigit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.comboCountry.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
				this.tabControl.SuspendLayout();
				this.tabPageDetails.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.textTertiary.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textReference.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textSecondary.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textOpener.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textOwner.Properties)).BeginInit();
				this.tabPageSummary.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.checkActiveFlag.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.memoComments.Properties)).BeginInit();
				this.tabPageHistory.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.textNumber.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkRequired.Properties)).BeginInit();
				this.tabPageNotes.SuspendLayout();
				this.SuspendLayout();
				//
				// bsDados
				//
				this.bsDados.DataSource = typeof(Gestor.Modelos.ContaCorrente);
				//
				// labelBank
				//
				this.labelBank.AutoSize = IntConstants.GetIndex(100716) != 0;
				this.labelBank.Location = new System.Drawing.Point(IntConstants.GetIndex(100720), IntConstants.GetIndex(100724));
				this.labelBank.Name = StringTable.GetString(6376);
				this.labelBank.Size = new System.Drawing.Size(IntConstants.GetIndex(100728), IntConstants.GetIndex(100732));
				this.labelBank.TabIndex = IntConstants.GetIndex(100736);
				this.labelBank.Text = StringTable.GetString(11377);
				//
				// labelBranch
				//
				this.labelBranch.AutoSize = IntConstants.GetIndex(100740) != 0;
				this.labelBranch.Location = new System.Drawing.Point(IntConstants.GetIndex(100744), IntConstants.GetIndex(100748));
				this.labelBranch.Name = StringTable.GetString(10122);
				this.labelBranch.Size = new System.Drawing.Size(IntConstants.GetIndex(100752), IntConstants.GetIndex(100756));
				this.labelBranch.TabIndex = IntConstants.GetIndex(100760);
				this.labelBranch.Text = StringTable.GetString(6389);
				//
				// textBranch
				//
				this.textBranch.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(11322), this.bsDados, StringTable.GetString(105754), IntConstants.GetIndex(100764) != 0));
				this.textBranch.EnterMoveNextControl = IntConstants.GetIndex(100768) != 0;
				this.textBranch.Location = new System.Drawing.Point(IntConstants.GetIndex(100772), IntConstants.GetIndex(100776));
				this.textBranch.Name = StringTable.GetString(108556);
				this.textBranch.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(100780);
				this.textBranch.Size = new System.Drawing.Size(IntConstants.GetIndex(100784), IntConstants.GetIndex(100788));
				this.textBranch.TabIndex = IntConstants.GetIndex(100792);
				//
				// labelAccountNumber
				//
				this.labelAccountNumber.AutoSize = IntConstants.GetIndex(100796) != 0;
				this.labelAccountNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(100800), IntConstants.GetIndex(100804));
				this.labelAccountNumber.Name = StringTable.GetString(4643);
				this.labelAccountNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(100808), IntConstants.GetIndex(100812));
				this.labelAccountNumber.TabIndex = IntConstants.GetIndex(100816);
				this.labelAccountNumber.Text = StringTable.GetString(178762);
				//
				// textAccountNumber
				//
				this.textAccountNumber.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(178762), IntConstants.GetIndex(100820) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(100824)));
				this.textAccountNumber.EnterMoveNextControl = IntConstants.GetIndex(100828) != 0;
				this.textAccountNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(100832), IntConstants.GetIndex(100836));
				this.textAccountNumber.Name = StringTable.GetString(55872);
				this.textAccountNumber.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(100840);
				this.textAccountNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(100844), IntConstants.GetIndex(100848));
				this.textAccountNumber.TabIndex = IntConstants.GetIndex(100852);
				//
				// labelDigit
				//
				this.labelDigit.AutoSize = IntConstants.GetIndex(100856) != 0;
				this.labelDigit.Location = new System.Drawing.Point(IntConstants.GetIndex(100860), IntConstants.GetIndex(100864));
				this.labelDigit.Name = StringTable.GetString(10245);
				this.labelDigit.Size = new System.Drawing.Size(IntConstants.GetIndex(100868), IntConstants.GetIndex(100872));
				this.labelDigit.TabIndex = IntConstants.GetIndex(100876);
				this.labelDigit.Text = StringTable.GetString(178779);
				//
				// textDigit
				//
				this.textDigit.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(178816), IntConstants.GetIndex(100880) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(100884)));
				this.textDigit.EnterMoveNextControl = IntConstants.GetIndex(100888) != 0;
				this.textDigit.Location = new System.Drawing.Point(IntConstants.GetIndex(100892), IntConstants.GetIndex(100896));
				this.textDigit.Name = StringTable.GetString(16397);
				this.textDigit.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(100900);
				this.textDigit.Size = new System.Drawing.Size(IntConstants.GetIndex(100904), IntConstants.GetIndex(100908));
				this.textDigit.TabIndex = IntConstants.GetIndex(100912);
				//
				// labelAccountType
				//
				this.labelAccountType.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596),
					IntConstants.GetSingle(100916), (System.Drawing.FontStyle)IntConstants.GetIndex(100920),
					(System.Drawing.GraphicsUnit)IntConstants.GetIndex(100924), (byte)IntConstants.GetIndex(100928));
				this.labelAccountType.Appearance.ImageAlign =
					(System.Drawing.ContentAlignment)IntConstants.GetIndex(100932);
				this.labelAccountType.Appearance.TextOptions.HAlignment =
					(DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(100936);
				this.labelAccountType.AutoSizeMode =
					(DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(100940);
				this.labelAccountType.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(100944) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(100948)));
				this.labelAccountType.Location = new System.Drawing.Point(IntConstants.GetIndex(100952), IntConstants.GetIndex(100956));
				this.labelAccountType.Name = StringTable.GetString(11331);
				this.labelAccountType.Size = new System.Drawing.Size(IntConstants.GetIndex(100960), IntConstants.GetIndex(100964));
				this.labelAccountType.TabIndex = IntConstants.GetIndex(100968);
				this.labelAccountType.Text = StringTable.GetString(7009);
				//
				// comboAccountType
				//
				this.comboAccountType.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(105296), IntConstants.GetIndex(100972) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(100976)));
				this.comboAccountType.Location = new System.Drawing.Point(IntConstants.GetIndex(100980), IntConstants.GetIndex(100984));
				this.comboAccountType.MenuManager = this.barra;
				this.comboAccountType.Name = StringTable.GetString(178839);
				this.comboAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(100996)) });
				this.comboAccountType.Properties.Items.AddRange(new object[] {
					StringTable.GetString(178862),
					StringTable.GetString(178883),
					StringTable.GetString(178910) });
				this.comboAccountType.Properties.TextEditStyle =
					(DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(101016);
				this.comboAccountType.Size = new System.Drawing.Size(IntConstants.GetIndex(101020), IntConstants.GetIndex(101024));
				this.comboAccountType.TabIndex = IntConstants.GetIndex(101028);
				this.comboAccountType.SelectedIndexChanged += new System.EventHandler(this.OnAccountChanged);
				//
				// labelOpeningDate
				//
				this.labelOpeningDate.AutoSize = IntConstants.GetIndex(101032) != 0;
				this.labelOpeningDate.Location = new System.Drawing.Point(IntConstants.GetIndex(101036), IntConstants.GetIndex(101040));
				this.labelOpeningDate.Name = StringTable.GetString(10267);
				this.labelOpeningDate.Size = new System.Drawing.Size(IntConstants.GetIndex(101044), IntConstants.GetIndex(101048));
				this.labelOpeningDate.TabIndex = IntConstants.GetIndex(101052);
				this.labelOpeningDate.Text = StringTable.GetString(178943);
				//
				// labelCurrency
				//
				this.labelCurrency.AutoSize = IntConstants.GetIndex(101056) != 0;
				this.labelCurrency.Location = new System.Drawing.Point(IntConstants.GetIndex(101060), IntConstants.GetIndex(101064));
				this.labelCurrency.Name = StringTable.GetString(57759);
				this.labelCurrency.Size = new System.Drawing.Size(IntConstants.GetIndex(101068), IntConstants.GetIndex(101072));
				this.labelCurrency.TabIndex = IntConstants.GetIndex(101076);
				//
				// buttonPath
				//
				this.buttonPath.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(178970), IntConstants.GetIndex(101080) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101084)));
				this.buttonPath.Location = new System.Drawing.Point(IntConstants.GetIndex(101088), IntConstants.GetIndex(101092));
				this.buttonPath.MenuManager = this.barra;
				this.buttonPath.Name = StringTable.GetString(179003);
				this.buttonPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton() });
				this.buttonPath.Size = new System.Drawing.Size(IntConstants.GetIndex(101104), IntConstants.GetIndex(101108));
				this.buttonPath.TabIndex = IntConstants.GetIndex(101112);
				this.buttonPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnBrowsePathPressed);
				//
				// labelPath
				//
				this.labelPath.AutoSize = IntConstants.GetIndex(101116) != 0;
				this.labelPath.Location = new System.Drawing.Point(IntConstants.GetIndex(101120), IntConstants.GetIndex(101124));
				this.labelPath.Name = StringTable.GetString(22662);
				this.labelPath.Size = new System.Drawing.Size(IntConstants.GetIndex(101128), IntConstants.GetIndex(101132));
				this.labelPath.TabIndex = IntConstants.GetIndex(101136);
				this.labelPath.Text = StringTable.GetString(179042);
				//
				// textBalance
				//
				this.textBalance.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179083), IntConstants.GetIndex(101140) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101144)));
				this.textBalance.EnterMoveNextControl = IntConstants.GetIndex(101148) != 0;
				this.textBalance.Location = new System.Drawing.Point(IntConstants.GetIndex(101152), IntConstants.GetIndex(101156));
				this.textBalance.Name = StringTable.GetString(16597);
				this.textBalance.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101160);
				this.textBalance.Size = new System.Drawing.Size(IntConstants.GetIndex(101164), IntConstants.GetIndex(101168));
				this.textBalance.TabIndex = IntConstants.GetIndex(101172);
				//
				// labelBalance
				//
				this.labelBalance.AutoSize = IntConstants.GetIndex(101176) != 0;
				this.labelBalance.Location = new System.Drawing.Point(IntConstants.GetIndex(101180), IntConstants.GetIndex(101184));
				this.labelBalance.Name = StringTable.GetString(22465);
				this.labelBalance.Size = new System.Drawing.Size(IntConstants.GetIndex(101188), IntConstants.GetIndex(101192));
				this.labelBalance.TabIndex = IntConstants.GetIndex(101196);
				this.labelBalance.Text = StringTable.GetString(179118);
				//
				// textLimit
				//
				this.textLimit.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179153), IntConstants.GetIndex(101200) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101204)));
				this.textLimit.EnterMoveNextControl = IntConstants.GetIndex(101208) != 0;
				this.textLimit.Location = new System.Drawing.Point(IntConstants.GetIndex(101212), IntConstants.GetIndex(101216));
				this.textLimit.Name = StringTable.GetString(16482);
				this.textLimit.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101220);
				this.textLimit.Size = new System.Drawing.Size(IntConstants.GetIndex(101224), IntConstants.GetIndex(101228));
				this.textLimit.TabIndex = IntConstants.GetIndex(101232);
				//
				// labelLimit
				//
				this.labelLimit.AutoSize = IntConstants.GetIndex(101236) != 0;
				this.labelLimit.Location = new System.Drawing.Point(IntConstants.GetIndex(101240), IntConstants.GetIndex(101244));
				this.labelLimit.Name = StringTable.GetString(16433);
				this.labelLimit.Size = new System.Drawing.Size(IntConstants.GetIndex(101248), IntConstants.GetIndex(101252));
				this.labelLimit.TabIndex = IntConstants.GetIndex(101256);
				this.labelLimit.Text = StringTable.GetString(179180);
				//
				// textOpeningDate
				//
				this.textOpeningDate.EnterMoveNextControl = IntConstants.GetIndex(101260) != 0;
				this.textOpeningDate.Location = new System.Drawing.Point(IntConstants.GetIndex(101264), IntConstants.GetIndex(101268));
				this.textOpeningDate.Name = StringTable.GetString(55725);
				this.textOpeningDate.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101272);
				this.textOpeningDate.Size = new System.Drawing.Size(IntConstants.GetIndex(101276), IntConstants.GetIndex(101280));
				this.textOpeningDate.TabIndex = IntConstants.GetIndex(101284);
				//
				// labelHolder
				//
				this.labelHolder.AutoSize = IntConstants.GetIndex(101288) != 0;
				this.labelHolder.Location = new System.Drawing.Point(IntConstants.GetIndex(101292), IntConstants.GetIndex(101296));
				this.labelHolder.Name = StringTable.GetString(9974);
				this.labelHolder.Size = new System.Drawing.Size(IntConstants.GetIndex(101300), IntConstants.GetIndex(101304));
				this.labelHolder.TabIndex = IntConstants.GetIndex(101308);
				this.labelHolder.Text = StringTable.GetString(179209);
				//
				// textHolder
				//
				this.textHolder.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(57403), IntConstants.GetIndex(101312) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101316)));
				this.textHolder.EnterMoveNextControl = IntConstants.GetIndex(101320) != 0;
				this.textHolder.Location = new System.Drawing.Point(IntConstants.GetIndex(101324), IntConstants.GetIndex(101328));
				this.textHolder.Name = StringTable.GetString(16559);
				this.textHolder.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101332);
				this.textHolder.Size = new System.Drawing.Size(IntConstants.GetIndex(101336), IntConstants.GetIndex(101340));
				this.textHolder.TabIndex = IntConstants.GetIndex(101344);
				//
				// labelStatus
				//
				this.labelStatus.AutoSize = IntConstants.GetIndex(101348) != 0;
				this.labelStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(101352), IntConstants.GetIndex(101356));
				this.labelStatus.Name = StringTable.GetString(10041);
				this.labelStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(101360), IntConstants.GetIndex(101364));
				this.labelStatus.TabIndex = IntConstants.GetIndex(101368);
				this.labelStatus.Text = StringTable.GetString(179226);
				//
				// labelBankName
				//
				this.labelBankName.AutoSize = IntConstants.GetIndex(101372) != 0;
				this.labelBankName.Location = new System.Drawing.Point(IntConstants.GetIndex(101376), IntConstants.GetIndex(101380));
				this.labelBankName.Name = StringTable.GetString(16501);
				this.labelBankName.Size = new System.Drawing.Size(IntConstants.GetIndex(101384), IntConstants.GetIndex(101388));
				this.labelBankName.TabIndex = IntConstants.GetIndex(101392);
				this.labelBankName.Text = StringTable.GetString(57601);
				//
				// lookUpBank
				//
				this.lookUpBank.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(57601), IntConstants.GetIndex(101396) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101400)));
				this.lookUpBank.Location = new System.Drawing.Point(IntConstants.GetIndex(101404), IntConstants.GetIndex(101408));
				this.lookUpBank.MenuManager = this.barra;
				this.lookUpBank.Name = StringTable.GetString(57612);
				this.lookUpBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(101420)) });
				this.lookUpBank.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
					new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389)) });
				this.lookUpBank.Properties.DataSource = this.bsBanks;
				this.lookUpBank.Properties.DisplayMember = StringTable.GetString(13399);
				this.lookUpBank.Properties.ValueMember = StringTable.GetString(57627);
				this.lookUpBank.Size = new System.Drawing.Size(IntConstants.GetIndex(101432), IntConstants.GetIndex(101436));
				this.lookUpBank.TabIndex = IntConstants.GetIndex(101440);
				//
				// bsBanks
				//
				this.bsBanks.DataSource = typeof(Gestor.Modelos.Banco);
				//
				// checkActive
				//
				this.checkActive.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179267), IntConstants.GetIndex(101444) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101448)));
				this.checkActive.Location = new System.Drawing.Point(IntConstants.GetIndex(101452), IntConstants.GetIndex(101456));
				this.checkActive.MenuManager = this.barra;
				this.checkActive.Name = StringTable.GetString(66894);
				this.checkActive.Properties.Caption = StringTable.GetString(179296);
				this.checkActive.Size = new System.Drawing.Size(IntConstants.GetIndex(101460), IntConstants.GetIndex(101464));
				this.checkActive.TabIndex = IntConstants.GetIndex(101468);
				//
				// textCurrency
				//
				this.textCurrency.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179331), IntConstants.GetIndex(101472) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101476)));
				this.textCurrency.EnterMoveNextControl = IntConstants.GetIndex(101480) != 0;
				this.textCurrency.Location = new System.Drawing.Point(IntConstants.GetIndex(101484), IntConstants.GetIndex(101488));
				this.textCurrency.Name = StringTable.GetString(16578);
				this.textCurrency.Size = new System.Drawing.Size(IntConstants.GetIndex(101492), IntConstants.GetIndex(101496));
				this.textCurrency.TabIndex = IntConstants.GetIndex(101500);
				//
				// labelCheckDigit
				//
				this.labelCheckDigit.AutoSize = IntConstants.GetIndex(101504) != 0;
				this.labelCheckDigit.Location = new System.Drawing.Point(IntConstants.GetIndex(101508), IntConstants.GetIndex(101512));
				this.labelCheckDigit.Name = StringTable.GetString(94390);
				this.labelCheckDigit.Size = new System.Drawing.Size(IntConstants.GetIndex(101516), IntConstants.GetIndex(101520));
				this.labelCheckDigit.TabIndex = IntConstants.GetIndex(101524);
				this.labelCheckDigit.Text = StringTable.GetString(179348);
				//
				// textCheckDigit
				//
				this.textCheckDigit.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(116183), IntConstants.GetIndex(101528) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101532)));
				this.textCheckDigit.EnterMoveNextControl = IntConstants.GetIndex(101536) != 0;
				this.textCheckDigit.Location = new System.Drawing.Point(IntConstants.GetIndex(101540), IntConstants.GetIndex(101544));
				this.textCheckDigit.Name = StringTable.GetString(16631);
				this.textCheckDigit.Size = new System.Drawing.Size(IntConstants.GetIndex(101548), IntConstants.GetIndex(101552));
				this.textCheckDigit.TabIndex = IntConstants.GetIndex(101556);
				//
				// labelActive
				//
				this.labelActive.AutoSize = IntConstants.GetIndex(101560) != 0;
				this.labelActive.Location = new System.Drawing.Point(IntConstants.GetIndex(101564), IntConstants.GetIndex(101568));
				this.labelActive.Name = StringTable.GetString(67107);
				this.labelActive.Size = new System.Drawing.Size(IntConstants.GetIndex(101572), IntConstants.GetIndex(101576));
				this.labelActive.TabIndex = IntConstants.GetIndex(101580);
				this.labelActive.Text = StringTable.GetString(116561);
				//
				// labelCountry
				//
				this.labelCountry.AutoSize = IntConstants.GetIndex(101584) != 0;
				this.labelCountry.Location = new System.Drawing.Point(IntConstants.GetIndex(101588), IntConstants.GetIndex(101592));
				this.labelCountry.Name = StringTable.GetString(57940);
				this.labelCountry.Size = new System.Drawing.Size(IntConstants.GetIndex(101596), IntConstants.GetIndex(101600));
				this.labelCountry.TabIndex = IntConstants.GetIndex(101604);
				this.labelCountry.Text = StringTable.GetString(179367);
				this.labelCountry.Click += new System.EventHandler(this.OnFieldEntered);
				//
				// comboCountry
				//
				this.comboCountry.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179398), IntConstants.GetIndex(101608) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101612)));
				this.comboCountry.Location = new System.Drawing.Point(IntConstants.GetIndex(101616), IntConstants.GetIndex(101620));
				this.comboCountry.MenuManager = this.barra;
				this.comboCountry.Name = StringTable.GetString(57500);
				this.comboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(101632)) });
				this.comboCountry.Properties.Items.AddRange(new object[] {
					StringTable.GetString(179439) });
				this.comboCountry.Properties.TextEditStyle =
					(DevExpress.XtraEditors.Controls.TextEditStyles)IntConstants.GetIndex(101644);
				this.comboCountry.Size = new System.Drawing.Size(IntConstants.GetIndex(101648), IntConstants.GetIndex(101652));
				this.comboCountry.TabIndex = IntConstants.GetIndex(101656);
				this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.OnFieldLeft);
				//
				// memoNotes
				//
				this.memoNotes.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(136006), IntConstants.GetIndex(101660) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101664)));
				this.memoNotes.Location = new System.Drawing.Point(IntConstants.GetIndex(101668), IntConstants.GetIndex(101672));
				this.memoNotes.MenuManager = this.barra;
				this.memoNotes.Name = StringTable.GetString(55544);
				this.memoNotes.Size = new System.Drawing.Size(IntConstants.GetIndex(101676), IntConstants.GetIndex(101680));
				this.memoNotes.TabIndex = IntConstants.GetIndex(101684);
				//
				// labelNotes
				//
				this.labelNotes.AutoSize = IntConstants.GetIndex(101688) != 0;
				this.labelNotes.Location = new System.Drawing.Point(IntConstants.GetIndex(101692), IntConstants.GetIndex(101696));
				this.labelNotes.Name = StringTable.GetString(67061);
				this.labelNotes.Size = new System.Drawing.Size(IntConstants.GetIndex(101700), IntConstants.GetIndex(101704));
				this.labelNotes.TabIndex = IntConstants.GetIndex(101708);
				this.labelNotes.Text = StringTable.GetString(179462);
				//
				// tabControl
				//
				this.tabControl.Location = new System.Drawing.Point(IntConstants.GetIndex(101712), IntConstants.GetIndex(101716));
				this.tabControl.Name = StringTable.GetString(179509);
				this.tabControl.SelectedTabPage = this.tabPageDetails;
				this.tabControl.Size = new System.Drawing.Size(IntConstants.GetIndex(101720), IntConstants.GetIndex(101724));
				this.tabControl.TabIndex = IntConstants.GetIndex(101728);
				this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
					this.tabPageDetails,
					this.tabPageSummary,
					this.tabPageHistory,
					this.tabPageNotes });
				//
				// tabPageDetails
				//
				this.tabPageDetails.Controls.Add(this.textTertiary);
				this.tabPageDetails.Controls.Add(this.textReference);
				this.tabPageDetails.Controls.Add(this.labelReference);
				this.tabPageDetails.Controls.Add(this.labelComments);
				this.tabPageDetails.Controls.Add(this.labelSecondary);
				this.tabPageDetails.Controls.Add(this.textSecondary);
				this.tabPageDetails.Controls.Add(this.textOpener);
				this.tabPageDetails.Controls.Add(this.labelOpener);
				this.tabPageDetails.Controls.Add(this.textOwner);
				this.tabPageDetails.Controls.Add(this.labelOwner);
				this.tabPageDetails.Controls.Add(this.textBalance);
				this.tabPageDetails.Controls.Add(this.labelBankName);
				this.tabPageDetails.Controls.Add(this.labelBalance);
				this.tabPageDetails.Controls.Add(this.lookUpBank);
				this.tabPageDetails.Controls.Add(this.textLimit);
				this.tabPageDetails.Controls.Add(this.labelStatus);
				this.tabPageDetails.Controls.Add(this.labelLimit);
				this.tabPageDetails.Controls.Add(this.textHolder);
				this.tabPageDetails.Controls.Add(this.textOpeningDate);
				this.tabPageDetails.Controls.Add(this.textDigit);
				this.tabPageDetails.Controls.Add(this.labelHolder);
				this.tabPageDetails.Controls.Add(this.labelDigit);
				this.tabPageDetails.Controls.Add(this.textAccountNumber);
				this.tabPageDetails.Controls.Add(this.labelAccountNumber);
				this.tabPageDetails.Name = StringTable.GetString(179540);
				this.tabPageDetails.Size = new System.Drawing.Size(IntConstants.GetIndex(101752), IntConstants.GetIndex(101756));
				this.tabPageDetails.Text = StringTable.GetString(179575);
				//
				// textTertiary
				//
				this.textTertiary.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179606), IntConstants.GetIndex(101760) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101764)));
				this.textTertiary.EnterMoveNextControl = IntConstants.GetIndex(101768) != 0;
				this.textTertiary.Location = new System.Drawing.Point(IntConstants.GetIndex(101772), IntConstants.GetIndex(101776));
				this.textTertiary.Name = StringTable.GetString(179645);
				this.textTertiary.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101780);
				this.textTertiary.Properties.Mask.EditMask = StringTable.GetString(30515);
				this.textTertiary.Properties.Mask.MaskType =
					(DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(101784);
				this.textTertiary.Size = new System.Drawing.Size(IntConstants.GetIndex(101788), IntConstants.GetIndex(101792));
				this.textTertiary.TabIndex = IntConstants.GetIndex(101796);
				//
				// textReference
				//
				this.textReference.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179678), IntConstants.GetIndex(101800) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101804)));
				this.textReference.EnterMoveNextControl = IntConstants.GetIndex(101808) != 0;
				this.textReference.Location = new System.Drawing.Point(IntConstants.GetIndex(101812), IntConstants.GetIndex(101816));
				this.textReference.Name = StringTable.GetString(179709);
				this.textReference.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101820);
				this.textReference.Properties.Mask.EditMask = StringTable.GetString(30515);
				this.textReference.Properties.Mask.MaskType =
					(DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(101824);
				this.textReference.Size = new System.Drawing.Size(IntConstants.GetIndex(101828), IntConstants.GetIndex(101832));
				this.textReference.TabIndex = IntConstants.GetIndex(101836);
				//
				// labelReference
				//
				this.labelReference.AutoSize = IntConstants.GetIndex(101840) != 0;
				this.labelReference.Location = new System.Drawing.Point(IntConstants.GetIndex(101844), IntConstants.GetIndex(101848));
				this.labelReference.Name = StringTable.GetString(70785);
				this.labelReference.Size = new System.Drawing.Size(IntConstants.GetIndex(101852), IntConstants.GetIndex(101856));
				this.labelReference.TabIndex = IntConstants.GetIndex(101860);
				this.labelReference.Text = StringTable.GetString(179734);
				//
				// labelComments
				//
				this.labelComments.AutoSize = IntConstants.GetIndex(101864) != 0;
				this.labelComments.Location = new System.Drawing.Point(IntConstants.GetIndex(101868), IntConstants.GetIndex(101872));
				this.labelComments.Name = StringTable.GetString(69786);
				this.labelComments.Size = new System.Drawing.Size(IntConstants.GetIndex(101876), IntConstants.GetIndex(101880));
				this.labelComments.TabIndex = IntConstants.GetIndex(101884);
				this.labelComments.Text = StringTable.GetString(179777);
				//
				// labelSecondary
				//
				this.labelSecondary.AutoSize = IntConstants.GetIndex(101888) != 0;
				this.labelSecondary.Location = new System.Drawing.Point(IntConstants.GetIndex(101892), IntConstants.GetIndex(101896));
				this.labelSecondary.Name = StringTable.GetString(70901);
				this.labelSecondary.Size = new System.Drawing.Size(IntConstants.GetIndex(101900), IntConstants.GetIndex(101904));
				this.labelSecondary.TabIndex = IntConstants.GetIndex(101908);
				this.labelSecondary.Text = StringTable.GetString(179810);
				//
				// textSecondary
				//
				this.textSecondary.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179847), IntConstants.GetIndex(101912) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101916)));
				this.textSecondary.EditValue = "";
				this.textSecondary.EnterMoveNextControl = IntConstants.GetIndex(101920) != 0;
				this.textSecondary.Location = new System.Drawing.Point(IntConstants.GetIndex(101924), IntConstants.GetIndex(101928));
				this.textSecondary.Name = StringTable.GetString(179876);
				this.textSecondary.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101932);
				this.textSecondary.Size = new System.Drawing.Size(IntConstants.GetIndex(101936), IntConstants.GetIndex(101940));
				this.textSecondary.TabIndex = IntConstants.GetIndex(101944);
				//
				// textOpener
				//
				this.textOpener.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179911), IntConstants.GetIndex(101948) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(101952)));
				this.textOpener.EnterMoveNextControl = IntConstants.GetIndex(101956) != 0;
				this.textOpener.Location = new System.Drawing.Point(IntConstants.GetIndex(101960), IntConstants.GetIndex(101964));
				this.textOpener.Name = StringTable.GetString(66792);
				this.textOpener.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(101968);
				this.textOpener.Size = new System.Drawing.Size(IntConstants.GetIndex(101972), IntConstants.GetIndex(101976));
				this.textOpener.TabIndex = IntConstants.GetIndex(101980);
				//
				// labelOpener
				//
				this.labelOpener.AutoSize = IntConstants.GetIndex(101984) != 0;
				this.labelOpener.Location = new System.Drawing.Point(IntConstants.GetIndex(101988), IntConstants.GetIndex(101992));
				this.labelOpener.Name = StringTable.GetString(70999);
				this.labelOpener.Size = new System.Drawing.Size(IntConstants.GetIndex(101996), IntConstants.GetIndex(102000));
				this.labelOpener.TabIndex = IntConstants.GetIndex(102004);
				this.labelOpener.Text = StringTable.GetString(179928);
				//
				// textOwner
				//
				this.textOwner.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(121363), IntConstants.GetIndex(102008) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(102012)));
				this.textOwner.EnterMoveNextControl = IntConstants.GetIndex(102016) != 0;
				this.textOwner.Location = new System.Drawing.Point(IntConstants.GetIndex(102020), IntConstants.GetIndex(102024));
				this.textOwner.Name = StringTable.GetString(67310);
				this.textOwner.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(102028);
				this.textOwner.Size = new System.Drawing.Size(IntConstants.GetIndex(102032), IntConstants.GetIndex(102036));
				this.textOwner.TabIndex = IntConstants.GetIndex(102040);
				//
				// labelOwner
				//
				this.labelOwner.AutoSize = IntConstants.GetIndex(102044) != 0;
				this.labelOwner.Location = new System.Drawing.Point(IntConstants.GetIndex(102048), IntConstants.GetIndex(102052));
				this.labelOwner.Name = StringTable.GetString(71117);
				this.labelOwner.Size = new System.Drawing.Size(IntConstants.GetIndex(102056), IntConstants.GetIndex(102060));
				this.labelOwner.TabIndex = IntConstants.GetIndex(102064);
				this.labelOwner.Text = StringTable.GetString(121363);
				//
				// tabPageSummary
				//
				this.tabPageSummary.Controls.Add(this.checkActiveFlag);
				this.tabPageSummary.Controls.Add(this.labelActiveFlag);
				this.tabPageSummary.Controls.Add(this.memoComments);
				this.tabPageSummary.Controls.Add(this.memoNotes);
				this.tabPageSummary.Controls.Add(this.labelNotes);
				this.tabPageSummary.Name = StringTable.GetString(179945);
				this.tabPageSummary.Size = new System.Drawing.Size(IntConstants.GetIndex(102068), IntConstants.GetIndex(102072));
				this.tabPageSummary.Text = StringTable.GetString(179964);
				//
				// checkActiveFlag
				//
				this.checkActiveFlag.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(179995), IntConstants.GetIndex(102076) != 0));
				this.checkActiveFlag.EnterMoveNextControl = IntConstants.GetIndex(102080) != 0;
				this.checkActiveFlag.Location = new System.Drawing.Point(IntConstants.GetIndex(102084), IntConstants.GetIndex(102088));
				this.checkActiveFlag.MenuManager = this.barra;
				this.checkActiveFlag.Name = StringTable.GetString(142859);
				this.checkActiveFlag.Properties.Caption = StringTable.GetString(180024);
				this.checkActiveFlag.Size = new System.Drawing.Size(IntConstants.GetIndex(102092), IntConstants.GetIndex(102096));
				this.checkActiveFlag.TabIndex = IntConstants.GetIndex(102100);
				this.checkActiveFlag.TabStop = IntConstants.GetIndex(102104) != 0;
				//
				// labelActiveFlag
				//
				this.labelActiveFlag.AutoSize = IntConstants.GetIndex(102108) != 0;
				this.labelActiveFlag.Location = new System.Drawing.Point(IntConstants.GetIndex(102112), IntConstants.GetIndex(102116));
				this.labelActiveFlag.Name = StringTable.GetString(70726);
				this.labelActiveFlag.Size = new System.Drawing.Size(IntConstants.GetIndex(102120), IntConstants.GetIndex(102124));
				this.labelActiveFlag.TabIndex = IntConstants.GetIndex(102128);
				this.labelActiveFlag.Text = StringTable.GetString(180093);
				//
				// memoComments
				//
				this.memoComments.EditValue = StringTable.GetString(180136);
				this.memoComments.Location = new System.Drawing.Point(IntConstants.GetIndex(102132), IntConstants.GetIndex(102136));
				this.memoComments.MenuManager = this.barra;
				this.memoComments.Name = StringTable.GetString(180213);
				this.memoComments.Size = new System.Drawing.Size(IntConstants.GetIndex(102140), IntConstants.GetIndex(102144));
				this.memoComments.TabIndex = IntConstants.GetIndex(102148);
				this.memoComments.Validated += new System.EventHandler(this.OnFieldValidated);
				//
				// tabPageHistory
				//
				this.tabPageHistory.Controls.Add(this.labelRequired);
				this.tabPageHistory.Controls.Add(this.textNumber);
				this.tabPageHistory.Controls.Add(this.labelNumber);
				this.tabPageHistory.Controls.Add(this.checkRequired);
				this.tabPageHistory.Controls.Add(this.buttonPath);
				this.tabPageHistory.Controls.Add(this.labelPath);
				this.tabPageHistory.Name = StringTable.GetString(180240);
				this.tabPageHistory.Size = new System.Drawing.Size(IntConstants.GetIndex(102152), IntConstants.GetIndex(102156));
				this.tabPageHistory.Text = StringTable.GetString(180261);
				//
				// labelRequired
				//
				this.labelRequired.AutoSize = IntConstants.GetIndex(102160) != 0;
				this.labelRequired.Location = new System.Drawing.Point(IntConstants.GetIndex(102164), IntConstants.GetIndex(102168));
				this.labelRequired.Name = StringTable.GetString(71225);
				this.labelRequired.Size = new System.Drawing.Size(IntConstants.GetIndex(102172), IntConstants.GetIndex(102176));
				this.labelRequired.TabIndex = IntConstants.GetIndex(102180);
				this.labelRequired.Text = StringTable.GetString(180294);
				//
				// textNumber
				//
				this.textNumber.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(180307), IntConstants.GetIndex(102184) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(102188)));
				this.textNumber.EnterMoveNextControl = IntConstants.GetIndex(102192) != 0;
				this.textNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(102196), IntConstants.GetIndex(102200));
				this.textNumber.Name = StringTable.GetString(180332);
				this.textNumber.Properties.CharacterCasing =
					(System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(102204);
				this.textNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(102208), IntConstants.GetIndex(102212));
				this.textNumber.TabIndex = IntConstants.GetIndex(102216);
				//
				// labelNumber
				//
				this.labelNumber.AutoSize = IntConstants.GetIndex(102220) != 0;
				this.labelNumber.Location = new System.Drawing.Point(IntConstants.GetIndex(102224), IntConstants.GetIndex(102228));
				this.labelNumber.Name = StringTable.GetString(57887);
				this.labelNumber.Size = new System.Drawing.Size(IntConstants.GetIndex(102232), IntConstants.GetIndex(102236));
				this.labelNumber.TabIndex = IntConstants.GetIndex(102240);
				this.labelNumber.Text = StringTable.GetString(180363);
				//
				// checkRequired
				//
				this.checkRequired.DataBindings.Add(new System.Windows.Forms.Binding(
					StringTable.GetString(9992), this.bsDados, StringTable.GetString(180392), IntConstants.GetIndex(102244) != 0,
					(System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(102248)));
				this.checkRequired.EnterMoveNextControl = IntConstants.GetIndex(102252) != 0;
				this.checkRequired.Location = new System.Drawing.Point(IntConstants.GetIndex(102256), IntConstants.GetIndex(102260));
				this.checkRequired.MenuManager = this.barra;
				this.checkRequired.Name = StringTable.GetString(180423);
				this.checkRequired.Properties.Caption = StringTable.GetString(180460);
				this.checkRequired.Size = new System.Drawing.Size(IntConstants.GetIndex(102264), IntConstants.GetIndex(102268));
				this.checkRequired.TabIndex = IntConstants.GetIndex(102272);
				this.checkRequired.TabStop = IntConstants.GetIndex(102276) != 0;
				this.checkRequired.CheckedChanged += new System.EventHandler(this.OnRequiredChanged);
				//
				// tabPageNotes
				//
				this.tabPageNotes.Controls.Add(this.checkActive);
				this.tabPageNotes.Controls.Add(this.comboCountry);
				this.tabPageNotes.Controls.Add(this.textCurrency);
				this.tabPageNotes.Controls.Add(this.labelCountry);
				this.tabPageNotes.Controls.Add(this.labelCheckDigit);
				this.tabPageNotes.Controls.Add(this.labelActive);
				this.tabPageNotes.Controls.Add(this.textCheckDigit);
				this.tabPageNotes.Name = StringTable.GetString(180511);
				this.tabPageNotes.Size = new System.Drawing.Size(IntConstants.GetIndex(102280), IntConstants.GetIndex(102284));
				this.tabPageNotes.Text = StringTable.GetString(180552);
				//
				// frmContaCorrente
				//
				this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(102288), IntConstants.GetSingle(102292));
				this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(102296), IntConstants.GetIndex(102300));
				this.Controls.Add(this.tabControl);
				this.Controls.Add(this.labelCurrency);
				this.Controls.Add(this.labelOpeningDate);
				this.Controls.Add(this.comboAccountType);
				this.Controls.Add(this.labelAccountType);
				this.Controls.Add(this.labelBank);
				this.Controls.Add(this.labelBranch);
				this.Controls.Add(this.textBranch);
				this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(102304);
				this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(102308), IntConstants.GetIndex(102312),
					IntConstants.GetIndex(102316), IntConstants.GetIndex(102320));
				this.MaximizeBox = IntConstants.GetIndex(102324) != 0;
				this.Name = StringTable.GetString(180609);
				this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(102328);
				this.Text = StringTable.GetString(180642);
				this.Load += new System.EventHandler(this.OnFormLoad);
				this.Controls.SetChildIndex(this.textBranch, IntConstants.GetIndex(102332));
				this.Controls.SetChildIndex(this.labelBranch, IntConstants.GetIndex(102336));
				this.Controls.SetChildIndex(this.labelBank, IntConstants.GetIndex(102340));
				this.Controls.SetChildIndex(this.labelAccountType, IntConstants.GetIndex(102344));
				this.Controls.SetChildIndex(this.comboAccountType, IntConstants.GetIndex(102348));
				this.Controls.SetChildIndex(this.labelOpeningDate, IntConstants.GetIndex(102352));
				this.Controls.SetChildIndex(this.labelCurrency, IntConstants.GetIndex(102356));
				this.Controls.SetChildIndex(this.tabControl, IntConstants.GetIndex(102360));
				((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textBranch.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textAccountNumber.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textDigit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.comboAccountType.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.buttonPath.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textBalance.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textLimit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textOpeningDate.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textHolder.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.lookUpBank.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.bsBanks)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkActive.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textCurrency.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textCheckDigit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.comboCountry.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
				this.tabControl.ResumeLayout(IntConstants.GetIndex(102364) != 0);
				this.tabPageDetails.ResumeLayout(IntConstants.GetIndex(102368) != 0);
				this.tabPageDetails.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.textTertiary.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textReference.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textSecondary.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textOpener.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textOwner.Properties)).EndInit();
				this.tabPageSummary.ResumeLayout(IntConstants.GetIndex(102372) != 0);
				this.tabPageSummary.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.checkActiveFlag.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.memoComments.Properties)).EndInit();
				this.tabPageHistory.ResumeLayout(IntConstants.GetIndex(102376) != 0);
				this.tabPageHistory.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.textNumber.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkRequired.Properties)).EndInit();
				this.tabPageNotes.ResumeLayout(IntConstants.GetIndex(102380) != 0);
				this.tabPageNotes.PerformLayout();
				this.ResumeLayout(IntConstants.GetIndex(102384) != 0);
				this.PerformLayout();
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogGetterError(ex, this);
				throw;
			}
		}
		#endregion
	}
}
