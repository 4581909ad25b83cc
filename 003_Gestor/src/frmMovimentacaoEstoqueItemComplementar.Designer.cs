using Singletons;

namespace Gestor
{
    public partial class frmMovimentacaoEstoqueItemComplementar : Gestor.Padrao.JanelaSemDados
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void BuildLayout()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.labelHeader = new System.Windows.Forms.Label();
                this.labelProductName = new System.Windows.Forms.Label();
                this.labelDescription = new System.Windows.Forms.Label();
                this.textQuantityIn = new DevExpress.XtraEditors.TextEdit();
                this.bindingMovement = new System.Windows.Forms.BindingSource(this.components);
                this.textBalance = new DevExpress.XtraEditors.TextEdit();
                this.labelQuantityIn = new System.Windows.Forms.Label();
                this.textUnitCost = new DevExpress.XtraEditors.TextEdit();
                this.labelUnitCost = new System.Windows.Forms.Label();
                this.textTotalCost = new DevExpress.XtraEditors.TextEdit();
                this.labelTotalCost = new System.Windows.Forms.Label();
                this.textEditTributo = new DevExpress.XtraEditors.TextEdit();
                this.labelItemCode = new System.Windows.Forms.Label();
                this.textTaxValue = new DevExpress.XtraEditors.TextEdit();
                this.labelTaxValue = new System.Windows.Forms.Label();
                this.textOtherTax = new DevExpress.XtraEditors.TextEdit();
                this.labelOtherTax = new System.Windows.Forms.Label();
                this.textFreight = new DevExpress.XtraEditors.TextEdit();
                this.labelFreight = new System.Windows.Forms.Label();
                this.textQuantityOut = new DevExpress.XtraEditors.TextEdit();
                this.labelQuantityOut = new System.Windows.Forms.Label();
                this.buttonConfirm = new DevExpress.XtraEditors.SimpleButton();
                this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
                this.textNotes = new DevExpress.XtraEditors.TextEdit();
                this.labelNotes = new System.Windows.Forms.Label();
                this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
                this.tabPageDetails = new DevExpress.XtraTab.XtraTabPage();
                this.searchLookUpNature = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.bindingNatures = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewNature = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.columnNatureName = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnNatureCode = new DevExpress.XtraGrid.Columns.GridColumn();
                this.labelNature = new System.Windows.Forms.Label();
                this.labelMovementType = new System.Windows.Forms.Label();
                this.lookUpMovementType = new DevExpress.XtraEditors.LookUpEdit();
                this.bindingMovementTypes = new System.Windows.Forms.BindingSource(this.components);
                this.tabPageFiscal = new DevExpress.XtraTab.XtraTabPage();
                this.gridControlFiscal = new DevExpress.XtraGrid.GridControl();
                this.bindingFiscalItems = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewAjustes = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.columnAjusteTipo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.repositorySearchLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                this.bindingFiscalTypes = new System.Windows.Forms.BindingSource(this.components);
                this.gridViewRepository = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.columnRepositoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnFiscalDescription = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnBase = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnFiscalBase = new DevExpress.XtraGrid.Columns.GridColumn();
                this.columnFiscalTax = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textQuantityIn.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingMovement)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textBalance.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textUnitCost.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditTributo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTaxValue.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textOtherTax.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textQuantityOut.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
                this.tabControlMain.SuspendLayout();
                this.tabPageDetails.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.searchLookUpNature.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingNatures)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewNature)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpMovementType.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingMovementTypes)).BeginInit();
                this.tabPageFiscal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridControlFiscal)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingFiscalItems)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewAjustes)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositorySearchLookUp)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingFiscalTypes)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewRepository)).BeginInit();
                this.SuspendLayout();
                // 
                // imgLogo
                // 
                this.imgLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(134828), IntConstants.GetIndex(134832));
                // 
                // labelHeader
                // 
                this.labelHeader.AutoSize = IntConstants.GetIndex(134836) != 0;
                this.labelHeader.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(134840), (System.Drawing.FontStyle)IntConstants.GetIndex(134844), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(134848), (byte)IntConstants.GetIndex(134852));
                this.labelHeader.Location = new System.Drawing.Point(IntConstants.GetIndex(134856), IntConstants.GetIndex(134860));
                this.labelHeader.Name = StringTable.GetString(4643);
                this.labelHeader.Size = new System.Drawing.Size(IntConstants.GetIndex(134864), IntConstants.GetIndex(134868));
                this.labelHeader.TabIndex = IntConstants.GetIndex(134872);
                this.labelHeader.Text = StringTable.GetString(12023);
                // 
                // labelProductName
                // 
                this.labelProductName.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(134876), (System.Drawing.FontStyle)IntConstants.GetIndex(134880), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(134884), (byte)IntConstants.GetIndex(134888));
                this.labelProductName.Location = new System.Drawing.Point(IntConstants.GetIndex(134892), IntConstants.GetIndex(134896));
                this.labelProductName.Name = StringTable.GetString(220936);
                this.labelProductName.Size = new System.Drawing.Size(IntConstants.GetIndex(134900), IntConstants.GetIndex(134904));
                this.labelProductName.TabIndex = IntConstants.GetIndex(134908);
                this.labelProductName.Text = StringTable.GetString(12023);
                // 
                // labelDescription
                // 
                this.labelDescription.AutoSize = IntConstants.GetIndex(134912) != 0;
                this.labelDescription.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(134916), (System.Drawing.FontStyle)IntConstants.GetIndex(134920), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(134924), (byte)IntConstants.GetIndex(134928));
                this.labelDescription.Location = new System.Drawing.Point(IntConstants.GetIndex(134932), IntConstants.GetIndex(134936));
                this.labelDescription.Name = StringTable.GetString(10122);
                this.labelDescription.Size = new System.Drawing.Size(IntConstants.GetIndex(134940), IntConstants.GetIndex(134944));
                this.labelDescription.TabIndex = IntConstants.GetIndex(134948);
                this.labelDescription.Text = StringTable.GetString(55941);
                // 
                // textQuantityIn
                // 
                this.textQuantityIn.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(219388), IntConstants.GetIndex(134952) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(134956)));
                this.textQuantityIn.Enabled = IntConstants.GetIndex(134960) != 0;
                this.textQuantityIn.Location = new System.Drawing.Point(IntConstants.GetIndex(134964), IntConstants.GetIndex(134968));
                this.textQuantityIn.Name = StringTable.GetString(220965);
                this.textQuantityIn.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textQuantityIn.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(134972);
                this.textQuantityIn.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textQuantityIn.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(134976);
                this.textQuantityIn.Size = new System.Drawing.Size(IntConstants.GetIndex(134980), IntConstants.GetIndex(134984));
                this.textQuantityIn.TabIndex = IntConstants.GetIndex(134988);
                this.textQuantityIn.TextChanged += new System.EventHandler(this.OnQuantityEditChanged);
                // 
                // bindingMovement
                // 
                this.bindingMovement.DataSource = typeof(Gestor.Modelos.MovimentacaoEstoqueItem);
                // 
                // textBalance
                // 
                this.textBalance.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(56064), IntConstants.GetIndex(134992) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(134996)));
                this.textBalance.Enabled = IntConstants.GetIndex(135000) != 0;
                this.textBalance.Location = new System.Drawing.Point(IntConstants.GetIndex(135004), IntConstants.GetIndex(135008));
                this.textBalance.Name = StringTable.GetString(94444);
                this.textBalance.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textBalance.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135012);
                this.textBalance.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textBalance.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135016);
                this.textBalance.Size = new System.Drawing.Size(IntConstants.GetIndex(135020), IntConstants.GetIndex(135024));
                this.textBalance.TabIndex = IntConstants.GetIndex(135028);
                this.textBalance.DoubleClick += new System.EventHandler(this.OnNoopClick);
                // 
                // labelQuantityIn
                // 
                this.labelQuantityIn.AutoSize = IntConstants.GetIndex(135032) != 0;
                this.labelQuantityIn.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135036), (System.Drawing.FontStyle)IntConstants.GetIndex(135040), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135044), (byte)IntConstants.GetIndex(135048));
                this.labelQuantityIn.Location = new System.Drawing.Point(IntConstants.GetIndex(135052), IntConstants.GetIndex(135056));
                this.labelQuantityIn.Name = StringTable.GetString(6376);
                this.labelQuantityIn.Size = new System.Drawing.Size(IntConstants.GetIndex(135060), IntConstants.GetIndex(135064));
                this.labelQuantityIn.TabIndex = IntConstants.GetIndex(135068);
                this.labelQuantityIn.Text = StringTable.GetString(56043);
                // 
                // textUnitCost
                // 
                this.textUnitCost.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(219346), IntConstants.GetIndex(135072) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(135076)));
                this.textUnitCost.Enabled = IntConstants.GetIndex(135080) != 0;
                this.textUnitCost.Location = new System.Drawing.Point(IntConstants.GetIndex(135084), IntConstants.GetIndex(135088));
                this.textUnitCost.Name = StringTable.GetString(220988);
                this.textUnitCost.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textUnitCost.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135092);
                this.textUnitCost.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textUnitCost.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135096);
                this.textUnitCost.Size = new System.Drawing.Size(IntConstants.GetIndex(135100), IntConstants.GetIndex(135104));
                this.textUnitCost.TabIndex = IntConstants.GetIndex(135108);
                // 
                // labelUnitCost
                // 
                this.labelUnitCost.AutoSize = IntConstants.GetIndex(135112) != 0;
                this.labelUnitCost.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135116), (System.Drawing.FontStyle)IntConstants.GetIndex(135120), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135124), (byte)IntConstants.GetIndex(135128));
                this.labelUnitCost.Location = new System.Drawing.Point(IntConstants.GetIndex(135132), IntConstants.GetIndex(135136));
                this.labelUnitCost.Name = StringTable.GetString(10245);
                this.labelUnitCost.Size = new System.Drawing.Size(IntConstants.GetIndex(135140), IntConstants.GetIndex(135144));
                this.labelUnitCost.TabIndex = IntConstants.GetIndex(135148);
                this.labelUnitCost.Text = StringTable.GetString(221015);
                // 
                // textTotalCost
                // 
                this.textTotalCost.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(86568), IntConstants.GetIndex(135152) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(135156)));
                this.textTotalCost.Enabled = IntConstants.GetIndex(135160) != 0;
                this.textTotalCost.Location = new System.Drawing.Point(IntConstants.GetIndex(135164), IntConstants.GetIndex(135168));
                this.textTotalCost.Name = StringTable.GetString(221040);
                this.textTotalCost.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textTotalCost.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135172);
                this.textTotalCost.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textTotalCost.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135176);
                this.textTotalCost.Size = new System.Drawing.Size(IntConstants.GetIndex(135180), IntConstants.GetIndex(135184));
                this.textTotalCost.TabIndex = IntConstants.GetIndex(135188);
                // 
                // labelTotalCost
                // 
                this.labelTotalCost.AutoSize = IntConstants.GetIndex(135192) != 0;
                this.labelTotalCost.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135196), (System.Drawing.FontStyle)IntConstants.GetIndex(135200), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135204), (byte)IntConstants.GetIndex(135208));
                this.labelTotalCost.Location = new System.Drawing.Point(IntConstants.GetIndex(135212), IntConstants.GetIndex(135216));
                this.labelTotalCost.Name = StringTable.GetString(10267);
                this.labelTotalCost.Size = new System.Drawing.Size(IntConstants.GetIndex(135220), IntConstants.GetIndex(135224));
                this.labelTotalCost.TabIndex = IntConstants.GetIndex(135228);
                this.labelTotalCost.Text = StringTable.GetString(86541);
                // 
                // textEditTributo
                // 
                this.textEditTributo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(220886), IntConstants.GetIndex(135232) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(135236)));
                this.textEditTributo.Enabled = IntConstants.GetIndex(135240) != 0;
                this.textEditTributo.Location = new System.Drawing.Point(IntConstants.GetIndex(135244), IntConstants.GetIndex(135248));
                this.textEditTributo.Name = StringTable.GetString(221069);
                this.textEditTributo.Properties.Mask.EditMask = StringTable.GetString(221092);
                this.textEditTributo.Properties.Mask.IgnoreMaskBlank = IntConstants.GetIndex(135252) != 0;
                this.textEditTributo.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135256);
                this.textEditTributo.Properties.Mask.UseMaskAsDisplayFormat = IntConstants.GetIndex(135260) != 0;
                this.textEditTributo.Properties.MaxLength = IntConstants.GetIndex(135264);
                this.textEditTributo.Properties.ReadOnly = IntConstants.GetIndex(135268) != 0;
                this.textEditTributo.Size = new System.Drawing.Size(IntConstants.GetIndex(135272), IntConstants.GetIndex(135276));
                this.textEditTributo.TabIndex = IntConstants.GetIndex(135280);
                this.textEditTributo.Leave += new System.EventHandler(this.OnFormClosed);
                // 
                // labelItemCode
                // 
                this.labelItemCode.AutoSize = IntConstants.GetIndex(135284) != 0;
                this.labelItemCode.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135288), (System.Drawing.FontStyle)IntConstants.GetIndex(135292), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135296), (byte)IntConstants.GetIndex(135300));
                this.labelItemCode.Location = new System.Drawing.Point(IntConstants.GetIndex(135304), IntConstants.GetIndex(135308));
                this.labelItemCode.Name = StringTable.GetString(10041);
                this.labelItemCode.Size = new System.Drawing.Size(IntConstants.GetIndex(135312), IntConstants.GetIndex(135316));
                this.labelItemCode.TabIndex = IntConstants.GetIndex(135320);
                this.labelItemCode.Text = StringTable.GetString(221105);
                // 
                // textTaxValue
                // 
                this.textTaxValue.Enabled = IntConstants.GetIndex(135324) != 0;
                this.textTaxValue.Location = new System.Drawing.Point(IntConstants.GetIndex(135328), IntConstants.GetIndex(135332));
                this.textTaxValue.Name = StringTable.GetString(221124);
                this.textTaxValue.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textTaxValue.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135336);
                this.textTaxValue.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textTaxValue.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135340);
                this.textTaxValue.Size = new System.Drawing.Size(IntConstants.GetIndex(135344), IntConstants.GetIndex(135348));
                this.textTaxValue.TabIndex = IntConstants.GetIndex(135352);
                // 
                // labelTaxValue
                // 
                this.labelTaxValue.AutoSize = IntConstants.GetIndex(135356) != 0;
                this.labelTaxValue.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135360), (System.Drawing.FontStyle)IntConstants.GetIndex(135364), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135368), (byte)IntConstants.GetIndex(135372));
                this.labelTaxValue.Location = new System.Drawing.Point(IntConstants.GetIndex(135376), IntConstants.GetIndex(135380));
                this.labelTaxValue.Name = StringTable.GetString(16433);
                this.labelTaxValue.Size = new System.Drawing.Size(IntConstants.GetIndex(135384), IntConstants.GetIndex(135388));
                this.labelTaxValue.TabIndex = IntConstants.GetIndex(135392);
                this.labelTaxValue.Text = StringTable.GetString(221145);
                // 
                // textOtherTax
                // 
                this.textOtherTax.Enabled = IntConstants.GetIndex(135396) != 0;
                this.textOtherTax.Location = new System.Drawing.Point(IntConstants.GetIndex(135400), IntConstants.GetIndex(135404));
                this.textOtherTax.Name = StringTable.GetString(221162);
                this.textOtherTax.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textOtherTax.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135408);
                this.textOtherTax.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textOtherTax.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135412);
                this.textOtherTax.Size = new System.Drawing.Size(IntConstants.GetIndex(135416), IntConstants.GetIndex(135420));
                this.textOtherTax.TabIndex = IntConstants.GetIndex(135424);
                // 
                // labelOtherTax
                // 
                this.labelOtherTax.AutoSize = IntConstants.GetIndex(135428) != 0;
                this.labelOtherTax.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135432), (System.Drawing.FontStyle)IntConstants.GetIndex(135436), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135440), (byte)IntConstants.GetIndex(135444));
                this.labelOtherTax.Location = new System.Drawing.Point(IntConstants.GetIndex(135448), IntConstants.GetIndex(135452));
                this.labelOtherTax.Name = StringTable.GetString(22465);
                this.labelOtherTax.Size = new System.Drawing.Size(IntConstants.GetIndex(135456), IntConstants.GetIndex(135460));
                this.labelOtherTax.TabIndex = IntConstants.GetIndex(135464);
                this.labelOtherTax.Text = StringTable.GetString(221191);
                // 
                // textFreight
                // 
                this.textFreight.Enabled = IntConstants.GetIndex(135468) != 0;
                this.textFreight.Location = new System.Drawing.Point(IntConstants.GetIndex(135472), IntConstants.GetIndex(135476));
                this.textFreight.Name = StringTable.GetString(221216);
                this.textFreight.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textFreight.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135480);
                this.textFreight.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textFreight.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135484);
                this.textFreight.Size = new System.Drawing.Size(IntConstants.GetIndex(135488), IntConstants.GetIndex(135492));
                this.textFreight.TabIndex = IntConstants.GetIndex(135496);
                // 
                // labelFreight
                // 
                this.labelFreight.AutoSize = IntConstants.GetIndex(135500) != 0;
                this.labelFreight.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135504), (System.Drawing.FontStyle)IntConstants.GetIndex(135508), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135512), (byte)IntConstants.GetIndex(135516));
                this.labelFreight.Location = new System.Drawing.Point(IntConstants.GetIndex(135520), IntConstants.GetIndex(135524));
                this.labelFreight.Name = StringTable.GetString(22662);
                this.labelFreight.Size = new System.Drawing.Size(IntConstants.GetIndex(135528), IntConstants.GetIndex(135532));
                this.labelFreight.TabIndex = IntConstants.GetIndex(135536);
                this.labelFreight.Text = StringTable.GetString(221239);
                // 
                // textQuantityOut
                // 
                this.textQuantityOut.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(56018), IntConstants.GetIndex(135540) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(135544)));
                this.textQuantityOut.Enabled = IntConstants.GetIndex(135548) != 0;
                this.textQuantityOut.Location = new System.Drawing.Point(IntConstants.GetIndex(135552), IntConstants.GetIndex(135556));
                this.textQuantityOut.Name = StringTable.GetString(221258);
                this.textQuantityOut.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textQuantityOut.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135560);
                this.textQuantityOut.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textQuantityOut.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135564);
                this.textQuantityOut.Size = new System.Drawing.Size(IntConstants.GetIndex(135568), IntConstants.GetIndex(135572));
                this.textQuantityOut.TabIndex = IntConstants.GetIndex(135576);
                this.textQuantityOut.TextChanged += new System.EventHandler(this.OnQuantityTextChanged);
                // 
                // labelQuantityOut
                // 
                this.labelQuantityOut.AutoSize = IntConstants.GetIndex(135580) != 0;
                this.labelQuantityOut.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135584), (System.Drawing.FontStyle)IntConstants.GetIndex(135588), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135592), (byte)IntConstants.GetIndex(135596));
                this.labelQuantityOut.Location = new System.Drawing.Point(IntConstants.GetIndex(135600), IntConstants.GetIndex(135604));
                this.labelQuantityOut.Name = StringTable.GetString(57759);
                this.labelQuantityOut.Size = new System.Drawing.Size(IntConstants.GetIndex(135608), IntConstants.GetIndex(135612));
                this.labelQuantityOut.TabIndex = IntConstants.GetIndex(135616);
                this.labelQuantityOut.Text = StringTable.GetString(55991);
                // 
                // buttonConfirm
                // 
                this.buttonConfirm.Image = global::Gestor.Properties.Resources.Confirmar;
                this.buttonConfirm.Location = new System.Drawing.Point(IntConstants.GetIndex(135620), IntConstants.GetIndex(135624));
                this.buttonConfirm.Name = StringTable.GetString(6408);
                this.buttonConfirm.Size = new System.Drawing.Size(IntConstants.GetIndex(135628), IntConstants.GetIndex(135632));
                this.buttonConfirm.TabIndex = IntConstants.GetIndex(135636);
                this.buttonConfirm.Text = StringTable.GetString(6433);
                this.buttonConfirm.Click += new System.EventHandler(this.OnSaveClick);
                // 
                // buttonCancel
                // 
                this.buttonCancel.Image = global::Gestor.Properties.Resources.Cancelar;
                this.buttonCancel.Location = new System.Drawing.Point(IntConstants.GetIndex(135640), IntConstants.GetIndex(135644));
                this.buttonCancel.Name = StringTable.GetString(6462);
                this.buttonCancel.Size = new System.Drawing.Size(IntConstants.GetIndex(135648), IntConstants.GetIndex(135652));
                this.buttonCancel.TabIndex = IntConstants.GetIndex(135656);
                this.buttonCancel.Text = StringTable.GetString(6485);
                this.buttonCancel.Click += new System.EventHandler(this.OnCancelClick);
                // 
                // textNotes
                // 
                this.textNotes.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bindingMovement, StringTable.GetString(30133), IntConstants.GetIndex(135660) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(135664)));
                this.textNotes.Enabled = IntConstants.GetIndex(135668) != 0;
                this.textNotes.Location = new System.Drawing.Point(IntConstants.GetIndex(135672), IntConstants.GetIndex(135676));
                this.textNotes.Name = StringTable.GetString(221289);
                this.textNotes.Properties.DisplayFormat.FormatString = StringTable.GetString(7402);
                this.textNotes.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(135680);
                this.textNotes.Properties.Mask.EditMask = StringTable.GetString(56553);
                this.textNotes.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(135684);
                this.textNotes.Properties.ReadOnly = IntConstants.GetIndex(135688) != 0;
                this.textNotes.Size = new System.Drawing.Size(IntConstants.GetIndex(135692), IntConstants.GetIndex(135696));
                this.textNotes.TabIndex = IntConstants.GetIndex(135700);
                this.textNotes.TabStop = IntConstants.GetIndex(135704) != 0;
                // 
                // labelNotes
                // 
                this.labelNotes.AutoSize = IntConstants.GetIndex(135708) != 0;
                this.labelNotes.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135712), (System.Drawing.FontStyle)IntConstants.GetIndex(135716), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135720), (byte)IntConstants.GetIndex(135724));
                this.labelNotes.Location = new System.Drawing.Point(IntConstants.GetIndex(135728), IntConstants.GetIndex(135732));
                this.labelNotes.Name = StringTable.GetString(57887);
                this.labelNotes.Size = new System.Drawing.Size(IntConstants.GetIndex(135736), IntConstants.GetIndex(135740));
                this.labelNotes.TabIndex = IntConstants.GetIndex(135744);
                this.labelNotes.Text = StringTable.GetString(221322);
                // 
                // tabControlMain
                // 
                this.tabControlMain.Location = new System.Drawing.Point(IntConstants.GetIndex(135748), IntConstants.GetIndex(135752));
                this.tabControlMain.Name = StringTable.GetString(29893);
                this.tabControlMain.SelectedTabPage = this.tabPageDetails;
                this.tabControlMain.Size = new System.Drawing.Size(IntConstants.GetIndex(135756), IntConstants.GetIndex(135760));
                this.tabControlMain.TabIndex = IntConstants.GetIndex(135764);
                this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDetails,
            this.tabPageFiscal});
                this.tabControlMain.Click += new System.EventHandler(this.OnFormShown);
                // 
                // tabPageDetails
                // 
                this.tabPageDetails.Controls.Add(this.searchLookUpNature);
                this.tabPageDetails.Controls.Add(this.labelNature);
                this.tabPageDetails.Controls.Add(this.labelMovementType);
                this.tabPageDetails.Controls.Add(this.textNotes);
                this.tabPageDetails.Controls.Add(this.labelDescription);
                this.tabPageDetails.Controls.Add(this.lookUpMovementType);
                this.tabPageDetails.Controls.Add(this.textTotalCost);
                this.tabPageDetails.Controls.Add(this.labelTotalCost);
                this.tabPageDetails.Controls.Add(this.textUnitCost);
                this.tabPageDetails.Controls.Add(this.textQuantityOut);
                this.tabPageDetails.Controls.Add(this.textEditTributo);
                this.tabPageDetails.Controls.Add(this.labelUnitCost);
                this.tabPageDetails.Controls.Add(this.labelItemCode);
                this.tabPageDetails.Controls.Add(this.labelNotes);
                this.tabPageDetails.Controls.Add(this.textQuantityIn);
                this.tabPageDetails.Controls.Add(this.labelQuantityIn);
                this.tabPageDetails.Controls.Add(this.textBalance);
                this.tabPageDetails.Controls.Add(this.labelQuantityOut);
                this.tabPageDetails.Controls.Add(this.textFreight);
                this.tabPageDetails.Controls.Add(this.labelFreight);
                this.tabPageDetails.Controls.Add(this.textOtherTax);
                this.tabPageDetails.Controls.Add(this.labelTaxValue);
                this.tabPageDetails.Controls.Add(this.labelOtherTax);
                this.tabPageDetails.Controls.Add(this.textTaxValue);
                this.tabPageDetails.Name = StringTable.GetString(221357);
                this.tabPageDetails.Size = new System.Drawing.Size(IntConstants.GetIndex(135780), IntConstants.GetIndex(135784));
                this.tabPageDetails.Text = StringTable.GetString(93864);
                // 
                // searchLookUpNature
                // 
                this.searchLookUpNature.Enabled = IntConstants.GetIndex(135788) != 0;
                this.searchLookUpNature.Location = new System.Drawing.Point(IntConstants.GetIndex(135792), IntConstants.GetIndex(135796));
                this.searchLookUpNature.Name = StringTable.GetString(221382);
                this.searchLookUpNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(135808))});
                this.searchLookUpNature.Properties.DataSource = this.bindingNatures;
                this.searchLookUpNature.Properties.DisplayMember = StringTable.GetString(13399);
                this.searchLookUpNature.Properties.NullText = StringTable.GetString(221421);
                this.searchLookUpNature.Properties.ValueMember = StringTable.GetString(63966);
                this.searchLookUpNature.Properties.View = this.gridViewNature;
                this.searchLookUpNature.Size = new System.Drawing.Size(IntConstants.GetIndex(135812), IntConstants.GetIndex(135816));
                this.searchLookUpNature.TabIndex = IntConstants.GetIndex(135820);
                // 
                // bindingNatures
                // 
                this.bindingNatures.DataSource = typeof(Gestor.Modelos.NaturezaOperacao);
                // 
                // gridViewNature
                // 
                this.gridViewNature.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNatureName,
            this.columnNatureCode});
                this.gridViewNature.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(135836);
                this.gridViewNature.Name = StringTable.GetString(11621);
                this.gridViewNature.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(135840) != 0;
                this.gridViewNature.OptionsView.ShowGroupPanel = IntConstants.GetIndex(135844) != 0;
                // 
                // columnNatureName
                // 
                this.columnNatureName.Caption = StringTable.GetString(63966);
                this.columnNatureName.FieldName = StringTable.GetString(63966);
                this.columnNatureName.Name = StringTable.GetString(63975);
                this.columnNatureName.Visible = IntConstants.GetIndex(135848) != 0;
                this.columnNatureName.VisibleIndex = IntConstants.GetIndex(135852);
                // 
                // columnNatureCode
                // 
                this.columnNatureCode.Caption = StringTable.GetString(6389);
                this.columnNatureCode.FieldName = StringTable.GetString(13399);
                this.columnNatureCode.Name = StringTable.GetString(221486);
                this.columnNatureCode.Visible = IntConstants.GetIndex(135856) != 0;
                this.columnNatureCode.VisibleIndex = IntConstants.GetIndex(135860);
                // 
                // labelNature
                // 
                this.labelNature.AutoSize = IntConstants.GetIndex(135864) != 0;
                this.labelNature.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135868), (System.Drawing.FontStyle)IntConstants.GetIndex(135872), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135876), (byte)IntConstants.GetIndex(135880));
                this.labelNature.Location = new System.Drawing.Point(IntConstants.GetIndex(135884), IntConstants.GetIndex(135888));
                this.labelNature.Name = StringTable.GetString(16501);
                this.labelNature.Size = new System.Drawing.Size(IntConstants.GetIndex(135892), IntConstants.GetIndex(135896));
                this.labelNature.TabIndex = IntConstants.GetIndex(135900);
                this.labelNature.Text = StringTable.GetString(63990);
                // 
                // labelMovementType
                // 
                this.labelMovementType.AutoSize = IntConstants.GetIndex(135904) != 0;
                this.labelMovementType.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(135908), (System.Drawing.FontStyle)IntConstants.GetIndex(135912), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(135916), (byte)IntConstants.GetIndex(135920));
                this.labelMovementType.Location = new System.Drawing.Point(IntConstants.GetIndex(135924), IntConstants.GetIndex(135928));
                this.labelMovementType.Name = StringTable.GetString(9974);
                this.labelMovementType.Size = new System.Drawing.Size(IntConstants.GetIndex(135932), IntConstants.GetIndex(135936));
                this.labelMovementType.TabIndex = IntConstants.GetIndex(135940);
                this.labelMovementType.Text = StringTable.GetString(143961);
                // 
                // lookUpMovementType
                // 
                this.lookUpMovementType.Enabled = IntConstants.GetIndex(135944) != 0;
                this.lookUpMovementType.Location = new System.Drawing.Point(IntConstants.GetIndex(135948), IntConstants.GetIndex(135952));
                this.lookUpMovementType.Name = StringTable.GetString(25829);
                this.lookUpMovementType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(135964))});
                this.lookUpMovementType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(6389), IntConstants.GetIndex(135976), (DevExpress.Utils.FormatType)IntConstants.GetIndex(135980), "", IntConstants.GetIndex(135984) != 0, (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(135988))});
                this.lookUpMovementType.Properties.DataSource = this.bindingMovementTypes;
                this.lookUpMovementType.Properties.DisplayMember = StringTable.GetString(13399);
                this.lookUpMovementType.Properties.NullText = StringTable.GetString(221519);
                this.lookUpMovementType.Size = new System.Drawing.Size(IntConstants.GetIndex(135992), IntConstants.GetIndex(135996));
                this.lookUpMovementType.TabIndex = IntConstants.GetIndex(136000);
                this.lookUpMovementType.EditValueChanged += new System.EventHandler(this.OnTipoMovimentacaoChanged);
                // 
                // bindingMovementTypes
                // 
                this.bindingMovementTypes.DataSource = typeof(Gestor.Modelos.TipoMovimentacao);
                // 
                // tabPageFiscal
                // 
                this.tabPageFiscal.Controls.Add(this.gridControlFiscal);
                this.tabPageFiscal.Name = StringTable.GetString(221584);
                this.tabPageFiscal.PageVisible = IntConstants.GetIndex(136004) != 0;
                this.tabPageFiscal.Size = new System.Drawing.Size(IntConstants.GetIndex(136008), IntConstants.GetIndex(136012));
                this.tabPageFiscal.Text = StringTable.GetString(221613);
                // 
                // gridControlFiscal
                // 
                this.gridControlFiscal.DataSource = this.bindingFiscalItems;
                this.gridControlFiscal.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(136016);
                this.gridControlFiscal.Location = new System.Drawing.Point(IntConstants.GetIndex(136020), IntConstants.GetIndex(136024));
                this.gridControlFiscal.MainView = this.gridViewAjustes;
                this.gridControlFiscal.Name = StringTable.GetString(221652);
                this.gridControlFiscal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorySearchLookUp});
                this.gridControlFiscal.Size = new System.Drawing.Size(IntConstants.GetIndex(136036), IntConstants.GetIndex(136040));
                this.gridControlFiscal.TabIndex = IntConstants.GetIndex(136044);
                this.gridControlFiscal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAjustes});
                // 
                // bindingFiscalItems
                // 
                this.bindingFiscalItems.DataSource = typeof(Gestor.Modelos.AjusteFiscalItem);
                // 
                // gridViewAjustes
                // 
                this.gridViewAjustes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnAjusteTipo,
            this.columnFiscalDescription,
            this.columnBase,
            this.columnCodigo,
            this.columnObservacao,
            this.columnFiscalBase,
            this.columnFiscalTax});
                this.gridViewAjustes.GridControl = this.gridControlFiscal;
                this.gridViewAjustes.Name = StringTable.GetString(221675);
                this.gridViewAjustes.OptionsBehavior.EditingMode = (DevExpress.XtraGrid.Views.Grid.GridEditingMode)IntConstants.GetIndex(136088);
                this.gridViewAjustes.OptionsView.NewItemRowPosition = (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)IntConstants.GetIndex(136092);
                this.gridViewAjustes.OptionsView.ShowGroupPanel = IntConstants.GetIndex(136096) != 0;
                this.gridViewAjustes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnAjusteCellValueChanged);
                // 
                // columnAjusteTipo
                // 
                this.columnAjusteTipo.Caption = StringTable.GetString(221694);
                this.columnAjusteTipo.ColumnEdit = this.repositorySearchLookUp;
                this.columnAjusteTipo.FieldName = StringTable.GetString(221723);
                this.columnAjusteTipo.Name = StringTable.GetString(221744);
                this.columnAjusteTipo.Visible = IntConstants.GetIndex(136100) != 0;
                this.columnAjusteTipo.VisibleIndex = IntConstants.GetIndex(136104);
                // 
                // repositorySearchLookUp
                // 
                this.repositorySearchLookUp.AutoHeight = IntConstants.GetIndex(136108) != 0;
                this.repositorySearchLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(136120))});
                this.repositorySearchLookUp.DataSource = this.bindingFiscalTypes;
                this.repositorySearchLookUp.DisplayMember = StringTable.GetString(13399);
                this.repositorySearchLookUp.Name = StringTable.GetString(221771);
                this.repositorySearchLookUp.NullText = StringTable.GetString(221798);
                this.repositorySearchLookUp.View = this.gridViewRepository;
                // 
                // bindingFiscalTypes
                // 
                this.bindingFiscalTypes.DataSource = typeof(Gestor.Modelos.AjusteFiscalItemTipo);
                // 
                // gridViewRepository
                // 
                this.gridViewRepository.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnRepositoryCode});
                this.gridViewRepository.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(136132);
                this.gridViewRepository.Name = StringTable.GetString(48316);
                this.gridViewRepository.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(136136) != 0;
                this.gridViewRepository.OptionsView.ShowGroupPanel = IntConstants.GetIndex(136140) != 0;
                // 
                // columnRepositoryCode
                // 
                this.columnRepositoryCode.Caption = StringTable.GetString(6389);
                this.columnRepositoryCode.FieldName = StringTable.GetString(13399);
                this.columnRepositoryCode.Name = StringTable.GetString(221849);
                this.columnRepositoryCode.Visible = IntConstants.GetIndex(136144) != 0;
                this.columnRepositoryCode.VisibleIndex = IntConstants.GetIndex(136148);
                // 
                // columnFiscalDescription
                // 
                this.columnFiscalDescription.Caption = StringTable.GetString(221894);
                this.columnFiscalDescription.FieldName = StringTable.GetString(55847);
                this.columnFiscalDescription.Name = StringTable.GetString(221921);
                this.columnFiscalDescription.Visible = IntConstants.GetIndex(136152) != 0;
                this.columnFiscalDescription.VisibleIndex = IntConstants.GetIndex(136156);
                // 
                // columnBase
                // 
                this.columnBase.Caption = StringTable.GetString(55891);
                this.columnBase.FieldName = StringTable.GetString(55920);
                this.columnBase.Name = StringTable.GetString(221952);
                this.columnBase.Visible = IntConstants.GetIndex(136160) != 0;
                this.columnBase.VisibleIndex = IntConstants.GetIndex(136164);
                // 
                // columnCodigo
                // 
                this.columnCodigo.Caption = StringTable.GetString(219405);
                this.columnCodigo.DisplayFormat.FormatString = StringTable.GetString(56553);
                this.columnCodigo.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(136168);
                this.columnCodigo.FieldName = StringTable.GetString(55960);
                this.columnCodigo.Name = StringTable.GetString(221973);
                this.columnCodigo.Visible = IntConstants.GetIndex(136172) != 0;
                this.columnCodigo.VisibleIndex = IntConstants.GetIndex(136176);
                // 
                // columnObservacao
                // 
                this.columnObservacao.Caption = StringTable.GetString(221996);
                this.columnObservacao.DisplayFormat.FormatString = StringTable.GetString(56553);
                this.columnObservacao.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(136180);
                this.columnObservacao.FieldName = StringTable.GetString(56018);
                this.columnObservacao.Name = StringTable.GetString(222017);
                this.columnObservacao.Visible = IntConstants.GetIndex(136184) != 0;
                this.columnObservacao.VisibleIndex = IntConstants.GetIndex(136188);
                // 
                // columnFiscalBase
                // 
                this.columnFiscalBase.Caption = StringTable.GetString(56043);
                this.columnFiscalBase.DisplayFormat.FormatString = StringTable.GetString(56553);
                this.columnFiscalBase.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(136192);
                this.columnFiscalBase.FieldName = StringTable.GetString(56064);
                this.columnFiscalBase.Name = StringTable.GetString(222048);
                this.columnFiscalBase.Visible = IntConstants.GetIndex(136196) != 0;
                this.columnFiscalBase.VisibleIndex = IntConstants.GetIndex(136200);
                // 
                // columnFiscalTax
                // 
                this.columnFiscalTax.Caption = StringTable.GetString(222073);
                this.columnFiscalTax.DisplayFormat.FormatString = StringTable.GetString(56553);
                this.columnFiscalTax.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(136204);
                this.columnFiscalTax.FieldName = StringTable.GetString(56108);
                this.columnFiscalTax.Name = StringTable.GetString(222102);
                this.columnFiscalTax.Visible = IntConstants.GetIndex(136208) != 0;
                this.columnFiscalTax.VisibleIndex = IntConstants.GetIndex(136212);
                // 
                // frmMovimentacaoEstoqueItemComplementar
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(136216), IntConstants.GetSingle(136220));
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(136224), IntConstants.GetIndex(136228));
                this.Controls.Add(this.tabControlMain);
                this.Controls.Add(this.buttonCancel);
                this.Controls.Add(this.buttonConfirm);
                this.Controls.Add(this.labelProductName);
                this.Controls.Add(this.labelHeader);
                this.Name = StringTable.GetString(222131);
                this.Text = StringTable.GetString(222208);
                this.Load += new System.EventHandler(this.LoadLookups);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(136232));
                this.Controls.SetChildIndex(this.labelHeader, IntConstants.GetIndex(136236));
                this.Controls.SetChildIndex(this.labelProductName, IntConstants.GetIndex(136240));
                this.Controls.SetChildIndex(this.buttonConfirm, IntConstants.GetIndex(136244));
                this.Controls.SetChildIndex(this.buttonCancel, IntConstants.GetIndex(136248));
                this.Controls.SetChildIndex(this.tabControlMain, IntConstants.GetIndex(136252));
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textQuantityIn.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingMovement)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textBalance.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textUnitCost.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textEditTributo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textTaxValue.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textOtherTax.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textFreight.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textQuantityOut.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
                this.tabControlMain.ResumeLayout(IntConstants.GetIndex(136256) != 0);
                this.tabPageDetails.ResumeLayout(IntConstants.GetIndex(136260) != 0);
                this.tabPageDetails.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.searchLookUpNature.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingNatures)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewNature)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lookUpMovementType.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingMovementTypes)).EndInit();
                this.tabPageFiscal.ResumeLayout(IntConstants.GetIndex(136264) != 0);
                ((System.ComponentModel.ISupportInitialize)(this.gridControlFiscal)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingFiscalItems)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewAjustes)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositorySearchLookUp)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingFiscalTypes)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewRepository)).EndInit();
                this.ResumeLayout(IntConstants.GetIndex(136268) != 0);
                this.PerformLayout();
            }
            catch (System.Exception exc)
            {
                ExceptionLogger.LogGetterError(exc, this);
                throw;
            }
        }

        #endregion
    }
}
