using Textos = A.cd6d21fcd4794b5fbd1b323c1cf14ff2f;
using Valores = A.c658037685e8eba10e4be2be2283fa104;

namespace Gestor.Views.Sistema
{
    public partial class frmEmpresa : Gestor.Views.Core.JanelaDados
    {
        /// <summary>
        /// Builds the form's controls and binds every editor to bsDados, whose schema comes from
        /// the Empresa type rather than a live record. The BeginInit/EndInit and Suspend/Resume
        /// pairs must stay matched so that bindings, lookups and layout settle once, after all
        /// properties are set. Toolbar images are read from resources by key, so renaming a
        /// resource breaks that lookup. barra's MaxItemId must stay above every item Id, including
        /// barButtonItem1's.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresa));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            this.lblCodigo.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44876), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44880));
            this.txtCodigo.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44884), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44888));
            this.bsDados.DataSource = typeof(Gestor.Models.Sistema.Empresa);
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.barra.MaxItemId = Valores.ce5e070905c47fa6bdf996e5f0e67104d(44900);
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(65902))));
            this.btnIncluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(65961))));
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66030))));
            this.btnEditar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66087))));
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66154))));
            this.btnExcluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66213))));
            this.btnSalvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66282))));
            this.btnSalvar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66339))));
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66406))));
            this.btnImprimir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66467))));
            this.btnClonar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66538))));
            this.btnClonar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66595))));
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66662))));
            this.btnCancelar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(66723))));
            this.layoutControl.Controls.Add(this.lookUpEdit1);
            this.layoutControl.Controls.Add(this.textEdit1);
            this.layoutControl.Controls.Add(this.gridLookUpEdit1);
            this.layoutControl.Controls.Add(this.textEdit2);
            this.layoutControl.Controls.Add(this.pictureEdit1);
            this.layoutControl.Controls.Add(this.textEdit3);
            this.layoutControl.Controls.Add(this.comboBoxEdit1);
            this.layoutControl.Controls.Add(this.textEdit4);
            this.layoutControl.Controls.Add(this.textEdit5);
            this.layoutControl.Controls.Add(this.textEdit6);
            this.layoutControl.Controls.Add(this.textEdit7);
            this.layoutControl.Controls.Add(this.textEdit8);
            this.layoutControl.Controls.Add(this.textEdit9);
            this.layoutControl.Controls.Add(this.textEdit10);
            this.layoutControl.Controls.Add(this.comboBoxEdit2);
            this.layoutControl.Controls.Add(this.buttonEdit1);
            this.layoutControl.Controls.Add(this.comboBoxEdit3);
            this.layoutControl.Controls.Add(this.buttonEdit2);
            this.layoutControl.Controls.Add(this.comboBoxEdit4);
            this.layoutControl.DataSource = this.bsDados;
            this.layoutControl.Dock = ((System.Windows.Forms.DockStyle)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44904)));
            this.layoutControl.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44908), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44912));
            this.layoutControl.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44916), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44920), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44924), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44928));
            this.layoutControl.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45173);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44932), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44936));
            this.layoutControl.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(44940);
            this.layoutControl.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45173);
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110602), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44944) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44948)))));
            this.lookUpEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44952), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44956));
            this.lookUpEdit1.MenuManager = this.barra;
            this.lookUpEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110623);
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44968))))});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(30658), Textos.c1d0d7703bec83a1e54304bdb9b8966a5(30658))});
            this.lookUpEdit1.Properties.DisplayMember = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(30658);
            this.lookUpEdit1.Properties.NullText = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110644);
            this.lookUpEdit1.Properties.ValueMember = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(10355);
            this.lookUpEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44980), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44984));
            this.lookUpEdit1.StyleController = this.layoutControl;
            this.lookUpEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(44988);
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110687), Valores.ce5e070905c47fa6bdf996e5f0e67104d(44992) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(44996)))));
            this.textEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45000), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45004));
            this.textEdit1.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45008), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45012), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45016), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45020));
            this.textEdit1.MenuManager = this.barra;
            this.textEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(109479);
            this.textEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45024), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45028));
            this.textEdit1.StyleController = this.layoutControl;
            this.textEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45032);
            this.gridLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(76383), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45036) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45040)))));
            this.gridLookUpEdit1.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45044) != 0;
            this.gridLookUpEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45048), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45052));
            this.gridLookUpEdit1.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45056), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45060), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45064), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45068));
            this.gridLookUpEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(76400);
            this.gridLookUpEdit1.Properties.AllowNullInput = ((DevExpress.Utils.DefaultBoolean)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45072)));
            this.gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45084))))});
            this.gridLookUpEdit1.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45088)));
            this.gridLookUpEdit1.Properties.NullText = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44617);
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45092), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45096));
            this.gridLookUpEdit1.StyleController = this.layoutControl;
            this.gridLookUpEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45100);
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.DetailHeight = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45112);
            this.gridLookUpEdit1View.FocusRectStyle = ((DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45116)));
            this.gridLookUpEdit1View.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44652);
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45120) != 0;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45124) != 0;
            this.gridColumn1.Caption = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44201);
            this.gridColumn1.FieldName = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(30658);
            this.gridColumn1.MinWidth = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45128);
            this.gridColumn1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(52053);
            this.gridColumn1.Visible = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45132) != 0;
            this.gridColumn1.VisibleIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45136);
            this.gridColumn1.Width = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45140);
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(67597), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45144) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45148)))));
            this.textEdit2.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45152) != 0;
            this.textEdit2.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45156), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45160));
            this.textEdit2.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45164), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45168), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45172), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45176));
            this.textEdit2.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87630);
            this.textEdit2.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45180)));
            this.textEdit2.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45184), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45188));
            this.textEdit2.StyleController = this.layoutControl;
            this.textEdit2.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45192);
            this.pictureEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110696), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45196) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45200)))));
            this.pictureEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45204), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45208));
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45212), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45216), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45220), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45224));
            this.pictureEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(93469);
            this.pictureEdit1.Properties.NullText = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110713);
            this.pictureEdit1.Properties.PictureStoreMode = ((DevExpress.XtraEditors.Controls.PictureStoreMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45228)));
            this.pictureEdit1.Properties.ShowCameraMenuItem = ((DevExpress.XtraEditors.Controls.CameraMenuItemVisibility)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45232)));
            this.pictureEdit1.Properties.SizeMode = ((DevExpress.XtraEditors.Controls.PictureSizeMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45236)));
            this.pictureEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45240), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45244));
            this.pictureEdit1.StyleController = this.layoutControl;
            this.pictureEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45248);
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(67463), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45252) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45256)))));
            this.textEdit3.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45260) != 0;
            this.textEdit3.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45264), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45268));
            this.textEdit3.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45272), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45276), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45280), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45284));
            this.textEdit3.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87586);
            this.textEdit3.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45288)));
            this.textEdit3.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45292), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45296));
            this.textEdit3.StyleController = this.layoutControl;
            this.textEdit3.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45300);
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(99415), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110762), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45304) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45308)))));
            this.comboBoxEdit1.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45312) != 0;
            this.comboBoxEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45316), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45320));
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45324), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45328), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45332), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45336));
            this.comboBoxEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87021);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45348))))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87046),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87004)});
            this.comboBoxEdit1.Properties.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45364)));
            this.comboBoxEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45368), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45372));
            this.comboBoxEdit1.StyleController = this.layoutControl;
            this.comboBoxEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45376);
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110793), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45380) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45384)))));
            this.textEdit4.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45388) != 0;
            this.textEdit4.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45392), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45396));
            this.textEdit4.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45400), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45404), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45408), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45412));
            this.textEdit4.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110804);
            this.textEdit4.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45416)));
            this.textEdit4.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45420), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45424));
            this.textEdit4.StyleController = this.layoutControl;
            this.textEdit4.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45428);
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110819), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45432) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45436)))));
            this.textEdit5.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45440) != 0;
            this.textEdit5.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45444), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45448));
            this.textEdit5.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45452), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45456), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45460), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45464));
            this.textEdit5.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87430);
            this.textEdit5.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45468)));
            this.textEdit5.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45472), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45476));
            this.textEdit5.StyleController = this.layoutControl;
            this.textEdit5.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45480);
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(51946), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45484) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45488)))));
            this.textEdit6.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45492) != 0;
            this.textEdit6.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45496), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45500));
            this.textEdit6.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45504), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45508), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45512), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45516));
            this.textEdit6.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87123);
            this.textEdit6.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45520)));
            this.textEdit6.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45524), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45528));
            this.textEdit6.StyleController = this.layoutControl;
            this.textEdit6.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45532);
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44188), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45536) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45540)))));
            this.textEdit7.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45544) != 0;
            this.textEdit7.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45548), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45552));
            this.textEdit7.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45556), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45560), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45564), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45568));
            this.textEdit7.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44156);
            this.textEdit7.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45572)));
            this.textEdit7.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45576), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45580));
            this.textEdit7.StyleController = this.layoutControl;
            this.textEdit7.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45584);
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87059), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45588) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45592)))));
            this.textEdit8.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45596) != 0;
            this.textEdit8.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45600), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45604));
            this.textEdit8.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45608), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45612), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45616), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45620));
            this.textEdit8.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87076);
            this.textEdit8.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45624)));
            this.textEdit8.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45628), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45632));
            this.textEdit8.StyleController = this.layoutControl;
            this.textEdit8.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45636);
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(49786), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45640) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45644)))));
            this.textEdit9.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45648) != 0;
            this.textEdit9.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45652), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45656));
            this.textEdit9.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45660), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45664), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45668), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45672));
            this.textEdit9.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44228);
            this.textEdit9.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45676)));
            this.textEdit9.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45680), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45684));
            this.textEdit9.StyleController = this.layoutControl;
            this.textEdit9.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45688);
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(86930), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45692) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45696)))));
            this.textEdit10.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45700) != 0;
            this.textEdit10.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45704), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45708));
            this.textEdit10.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45712), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45716), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45720), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45724));
            this.textEdit10.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(86945);
            this.textEdit10.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45728)));
            this.textEdit10.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45732), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45736));
            this.textEdit10.StyleController = this.layoutControl;
            this.textEdit10.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45740);
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44223), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45744) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45748)))));
            this.comboBoxEdit2.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45752) != 0;
            this.comboBoxEdit2.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45756), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45760));
            this.comboBoxEdit2.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45764), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45768), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45772), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45776));
            this.comboBoxEdit2.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87114);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45788))))});
            this.comboBoxEdit2.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45792)));
            this.comboBoxEdit2.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45796), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45800));
            this.comboBoxEdit2.StyleController = this.layoutControl;
            this.comboBoxEdit2.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45804);
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44817), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45808) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45812)))));
            this.buttonEdit1.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45816) != 0;
            this.buttonEdit1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45820), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45824));
            this.buttonEdit1.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45828), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45832), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45836), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45840));
            this.buttonEdit1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44791);
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45852), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45856));
            this.buttonEdit1.StyleController = this.layoutControl;
            this.buttonEdit1.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45860);
            this.comboBoxEdit3.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(99415), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110856), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45864) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45868)))));
            this.comboBoxEdit3.EnterMoveNextControl = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45872) != 0;
            this.comboBoxEdit3.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45876), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45880));
            this.comboBoxEdit3.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45884), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45888), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45892), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45896));
            this.comboBoxEdit3.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110899);
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45908))))});
            this.comboBoxEdit3.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45912)));
            this.comboBoxEdit3.Properties.Items.AddRange(new object[] {
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110936),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110977),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111098)});
            this.comboBoxEdit3.Properties.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45932)));
            this.comboBoxEdit3.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45936), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45940));
            this.comboBoxEdit3.StyleController = this.layoutControl;
            this.comboBoxEdit3.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(45944);
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(45321), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(67505), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45948) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45952)))));
            this.buttonEdit2.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45956), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45960));
            this.buttonEdit2.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45964), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45968), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45972), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45976));
            this.buttonEdit2.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111133);
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45988)));
            this.buttonEdit2.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(45992), Valores.ce5e070905c47fa6bdf996e5f0e67104d(45996));
            this.buttonEdit2.StyleController = this.layoutControl;
            this.buttonEdit2.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46000);
            this.comboBoxEdit4.DataBindings.Add(new System.Windows.Forms.Binding(Textos.c1d0d7703bec83a1e54304bdb9b8966a5(99415), this.bsDados, Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111154), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46004) != 0, ((System.Windows.Forms.DataSourceUpdateMode)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46008)))));
            this.comboBoxEdit4.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46012), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46016));
            this.comboBoxEdit4.Margin = new System.Windows.Forms.Padding(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46020), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46024), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46028), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46032));
            this.comboBoxEdit4.MenuManager = this.barra;
            this.comboBoxEdit4.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111213);
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46044))))});
            this.comboBoxEdit4.Properties.Items.AddRange(new object[] {
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111252),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111275),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111330),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111361),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111424),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111457),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111532),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111643),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111674),
            Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111715)});
            this.comboBoxEdit4.Properties.NullText = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111758);
            this.comboBoxEdit4.Properties.Sorted = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46092) != 0;
            this.comboBoxEdit4.Properties.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46096)));
            this.comboBoxEdit4.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46100), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46104));
            this.comboBoxEdit4.StyleController = this.layoutControl;
            this.comboBoxEdit4.TabIndex = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46108);
            this.Root.EnableIndentsWithoutBorders = ((DevExpress.Utils.DefaultBoolean)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46112)));
            this.Root.GroupBordersVisible = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46116) != 0;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem2,
            this.layoutControlItem19,
            this.emptySpaceItem3});
            this.Root.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(15383);
            this.Root.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46212), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46216));
            this.Root.TextVisible = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46220) != 0;
            this.layoutControlItem1.Control = this.textEdit2;
            this.layoutControlItem1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46224), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46228));
            this.layoutControlItem1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(46792);
            this.layoutControlItem1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46232), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46236));
            this.layoutControlItem1.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(67570);
            this.layoutControlItem1.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46240)));
            this.layoutControlItem1.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46244), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46248));
            this.layoutControlItem2.Control = this.textEdit3;
            this.layoutControlItem2.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46252), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46256));
            this.layoutControlItem2.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(47690);
            this.layoutControlItem2.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46260), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46264));
            this.layoutControlItem2.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(67522);
            this.layoutControlItem2.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46268)));
            this.layoutControlItem2.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46272), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46276));
            this.layoutControlItem3.Control = this.comboBoxEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46280), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46284));
            this.layoutControlItem3.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(47727);
            this.layoutControlItem3.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46288), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46292));
            this.layoutControlItem3.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(86981);
            this.layoutControlItem3.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46296)));
            this.layoutControlItem3.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46300), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46304));
            this.layoutControlItem4.Control = this.buttonEdit2;
            this.layoutControlItem4.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46308), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46312));
            this.layoutControlItem4.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(47764);
            this.layoutControlItem4.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46316), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46320));
            this.layoutControlItem4.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44326);
            this.layoutControlItem4.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46324)));
            this.layoutControlItem4.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46328), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46332));
            this.layoutControlItem5.Control = this.textEdit4;
            this.layoutControlItem5.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46336), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46340));
            this.layoutControlItem5.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(46948);
            this.layoutControlItem5.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46344), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46348));
            this.layoutControlItem5.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(76910);
            this.layoutControlItem5.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46352)));
            this.layoutControlItem5.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46356), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46360));
            this.layoutControlItem6.Control = this.textEdit5;
            this.layoutControlItem6.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46364), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46368));
            this.layoutControlItem6.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(46868);
            this.layoutControlItem6.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46372), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46376));
            this.layoutControlItem6.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111821);
            this.layoutControlItem6.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46380)));
            this.layoutControlItem6.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46384), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46388));
            this.layoutControlItem7.Control = this.comboBoxEdit2;
            this.layoutControlItem7.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46392), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46396));
            this.layoutControlItem7.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71456);
            this.layoutControlItem7.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46400), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46404));
            this.layoutControlItem7.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44223);
            this.layoutControlItem7.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46408)));
            this.layoutControlItem7.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46412), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46416));
            this.layoutControlItem8.Control = this.pictureEdit1;
            this.layoutControlItem8.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46420), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46424));
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46428), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46432));
            this.layoutControlItem8.MinSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46436), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46440));
            this.layoutControlItem8.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(47369);
            this.layoutControlItem8.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46444), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46448));
            this.layoutControlItem8.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46452)));
            this.layoutControlItem8.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(110696);
            this.layoutControlItem8.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46456)));
            this.layoutControlItem8.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46460), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46464));
            this.layoutControlItem9.Control = this.gridLookUpEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46468), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46472));
            this.layoutControlItem9.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71495);
            this.layoutControlItem9.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46476), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46480));
            this.layoutControlItem9.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44201);
            this.layoutControlItem9.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46484)));
            this.layoutControlItem9.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46488), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46492));
            this.layoutControlItem10.Control = this.textEdit8;
            this.layoutControlItem10.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46496), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46500));
            this.layoutControlItem10.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71199);
            this.layoutControlItem10.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46504), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46508));
            this.layoutControlItem10.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87059);
            this.layoutControlItem10.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46512)));
            this.layoutControlItem10.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46516), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46520));
            this.emptySpaceItem1.AllowHotTrack = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46524) != 0;
            this.emptySpaceItem1.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46528), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46532));
            this.emptySpaceItem1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71277);
            this.emptySpaceItem1.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46536), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46540));
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46544), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46548));
            this.layoutControlItem11.Control = this.comboBoxEdit3;
            this.layoutControlItem11.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46552), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46556));
            this.layoutControlItem11.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71069);
            this.layoutControlItem11.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46560), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46564));
            this.layoutControlItem11.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(87150);
            this.layoutControlItem11.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46568)));
            this.layoutControlItem11.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46572), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46576));
            this.layoutControlItem12.Control = this.comboBoxEdit4;
            this.layoutControlItem12.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46580), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46584));
            this.layoutControlItem12.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(72666);
            this.layoutControlItem12.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46588), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46592));
            this.layoutControlItem12.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111860);
            this.layoutControlItem12.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46596)));
            this.layoutControlItem12.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46600), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46604));
            this.layoutControlItem13.Control = this.textEdit10;
            this.layoutControlItem13.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46608), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46612));
            this.layoutControlItem13.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71417);
            this.layoutControlItem13.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46616), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46620));
            this.layoutControlItem13.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(86930);
            this.layoutControlItem13.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46624)));
            this.layoutControlItem13.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46628), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46632));
            this.layoutControlItem14.Control = this.textEdit6;
            this.layoutControlItem14.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46636), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46640));
            this.layoutControlItem14.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(72575);
            this.layoutControlItem14.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46644), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46648));
            this.layoutControlItem14.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(51946);
            this.layoutControlItem14.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46652)));
            this.layoutControlItem14.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46656), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46660));
            this.layoutControlItem15.Control = this.textEdit9;
            this.layoutControlItem15.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46664), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46668));
            this.layoutControlItem15.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71238);
            this.layoutControlItem15.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46672), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46676));
            this.layoutControlItem15.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44247);
            this.layoutControlItem15.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46680)));
            this.layoutControlItem15.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46684), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46688));
            this.layoutControlItem16.Control = this.textEdit7;
            this.layoutControlItem16.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46692), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46696));
            this.layoutControlItem16.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71160);
            this.layoutControlItem16.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46700), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46704));
            this.layoutControlItem16.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44188);
            this.layoutControlItem16.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46708)));
            this.layoutControlItem16.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46712), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46716));
            this.layoutControlItem17.Control = this.buttonEdit1;
            this.layoutControlItem17.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46720), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46724));
            this.layoutControlItem17.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71308);
            this.layoutControlItem17.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46728), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46732));
            this.layoutControlItem17.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(44817);
            this.layoutControlItem17.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46736)));
            this.layoutControlItem17.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46740), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46744));
            this.layoutControlItem18.Control = this.textEdit1;
            this.layoutControlItem18.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46748), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46752));
            this.layoutControlItem18.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(72927);
            this.layoutControlItem18.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46756), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46760));
            this.layoutControlItem18.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111919);
            this.layoutControlItem18.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46764)));
            this.layoutControlItem18.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46768), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46772));
            this.emptySpaceItem2.AllowHotTrack = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46776) != 0;
            this.emptySpaceItem2.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46780), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46784));
            this.emptySpaceItem2.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(71534);
            this.emptySpaceItem2.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46788), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46792));
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46796), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46800));
            this.layoutControlItem19.Control = this.lookUpEdit1;
            this.layoutControlItem19.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46804), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46808));
            this.layoutControlItem19.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(73007);
            this.layoutControlItem19.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46812), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46816));
            this.layoutControlItem19.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111948);
            this.layoutControlItem19.TextLocation = ((DevExpress.Utils.Locations)(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46820)));
            this.layoutControlItem19.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46824), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46828));
            this.emptySpaceItem3.AllowHotTrack = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46832) != 0;
            this.emptySpaceItem3.Location = new System.Drawing.Point(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46836), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46840));
            this.emptySpaceItem3.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(72263);
            this.emptySpaceItem3.Size = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46844), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46848));
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46852), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46856));
            this.barButtonItem1.Id = Valores.ce5e070905c47fa6bdf996e5f0e67104d(46860);
            this.barButtonItem1.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(86780);
            this.AutoScaleDimensions = new System.Drawing.SizeF(Valores.c15ddd4b28b4a8560f32b560a2cfa6243(46864), Valores.c15ddd4b28b4a8560f32b560a2cfa6243(46868));
            this.ClientSize = new System.Drawing.Size(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46872), Valores.ce5e070905c47fa6bdf996e5f0e67104d(46876));
            this.Controls.Add(this.layoutControl);
            this.Name = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111965);
            this.Text = Textos.c1d0d7703bec83a1e54304bdb9b8966a5(111986);
            this.Controls.SetChildIndex(this.txtCodigo, Valores.ce5e070905c47fa6bdf996e5f0e67104d(46880));
            this.Controls.SetChildIndex(this.lblCodigo, Valores.ce5e070905c47fa6bdf996e5f0e67104d(46884));
            this.Controls.SetChildIndex(this.layoutControl, Valores.ce5e070905c47fa6bdf996e5f0e67104d(46888));
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46892) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(Valores.ce5e070905c47fa6bdf996e5f0e67104d(46896) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// Hosts every editor below. A control appears only if it is in layoutControl.Controls and
        /// a layout item in Root names it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        /// <summary>
        /// Its Items list must include every layout item, or that item and its control are not
        /// placed.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Added to barra's items, with its Id kept below barra.MaxItemId.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
