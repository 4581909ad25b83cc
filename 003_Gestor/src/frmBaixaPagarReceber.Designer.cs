using Singletons;

namespace Gestor
{
    partial class frmBaixaPagarReceber
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit lueTitulo;
        private System.Windows.Forms.Label lblTroco;
        private System.Windows.Forms.Label lblValTroco;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarVenda;
        private DevExpress.XtraEditors.SimpleButton btnCondicaoPagto;
        public System.Collections.Generic.List<Gestor.Modelos.ReceberPagarParcela> ListaParcelas = new System.Collections.Generic.List<Gestor.Modelos.ReceberPagarParcela>();
        private DevExpress.XtraGrid.Columns.GridColumn colDataPagto;
        private DevExpress.XtraGrid.Columns.GridColumn colValorPago;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnNaoPago;
        private DevExpress.XtraEditors.LookUpEdit lueContaCorrente;
        private System.Windows.Forms.BindingSource bindingContaCorrente;
        private DevExpress.XtraEditors.GroupControl gpResumo;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DateEdit dentDataPagamento;
        private System.Collections.Generic.List<Gestor.Modelos.ValeCredito> listaVales = new System.Collections.Generic.List<Gestor.Modelos.ValeCredito>();
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorValorPago;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtValorPago;
        private DevExpress.XtraEditors.TextEdit txtDesconto;
        private DevExpress.XtraEditors.TextEdit txtDescontoMulta;
        private DevExpress.XtraEditors.TextEdit txtJurosTotal;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaixaPagarReceber));
            this.label1 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataPagto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValorPago = new DevExpress.XtraEditors.TextEdit();
            this.lueTitulo = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lblTroco = new System.Windows.Forms.Label();
            this.lblValTroco = new System.Windows.Forms.Label();
            this.btnConfirmarVenda = new DevExpress.XtraEditors.SimpleButton();
            this.btnCondicaoPagto = new DevExpress.XtraEditors.SimpleButton();
            this.btnNaoPago = new DevExpress.XtraEditors.SimpleButton();
            this.lueContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingContaCorrente = new System.Windows.Forms.BindingSource(this.components);
            this.gpResumo = new DevExpress.XtraEditors.GroupControl();
            this.txtJurosTotal = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDescontoMulta = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.dentDataPagamento = new DevExpress.XtraEditors.DateEdit();
            this.txtDesconto = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dxErrorValorPago = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContaCorrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpResumo)).BeginInit();
            this.gpResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurosTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentDataPagamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentDataPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorValorPago)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = IntConstants.GetIndex(94968) != 0;
            this.label1.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(94972), (System.Drawing.FontStyle)IntConstants.GetIndex(94976), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(94980), (byte)IntConstants.GetIndex(94984));
            this.label1.Location = new System.Drawing.Point(IntConstants.GetIndex(94988), IntConstants.GetIndex(94992));
            this.label1.Name = StringTable.GetString(4643);
            this.label1.Size = new System.Drawing.Size(IntConstants.GetIndex(94996), IntConstants.GetIndex(95000));
            this.label1.TabIndex = IntConstants.GetIndex(95004);
            this.label1.Text = StringTable.GetString(172596);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = IntConstants.GetIndex(95008) != 0;
            this.lblValor.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95012), (System.Drawing.FontStyle)IntConstants.GetIndex(95016), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95020), (byte)IntConstants.GetIndex(95024));
            this.lblValor.Location = new System.Drawing.Point(IntConstants.GetIndex(95028), IntConstants.GetIndex(95032));
            this.lblValor.Name = StringTable.GetString(136718);
            this.lblValor.Size = new System.Drawing.Size(IntConstants.GetIndex(95036), IntConstants.GetIndex(95040));
            this.lblValor.TabIndex = IntConstants.GetIndex(95044);
            this.lblValor.Text = StringTable.GetString(172609);
            // 
            // label3
            // 
            this.label3.AutoSize = IntConstants.GetIndex(95048) != 0;
            this.label3.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95052), (System.Drawing.FontStyle)IntConstants.GetIndex(95056), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95060), (byte)IntConstants.GetIndex(95064));
            this.label3.Location = new System.Drawing.Point(IntConstants.GetIndex(95068), IntConstants.GetIndex(95072));
            this.label3.Name = StringTable.GetString(6376);
            this.label3.Size = new System.Drawing.Size(IntConstants.GetIndex(95076), IntConstants.GetIndex(95080));
            this.label3.TabIndex = IntConstants.GetIndex(95084);
            this.label3.Text = StringTable.GetString(172634);
            // 
            // label4
            // 
            this.label4.AutoSize = IntConstants.GetIndex(95088) != 0;
            this.label4.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95092), (System.Drawing.FontStyle)IntConstants.GetIndex(95096), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95100), (byte)IntConstants.GetIndex(95104));
            this.label4.Location = new System.Drawing.Point(IntConstants.GetIndex(95108), IntConstants.GetIndex(95112));
            this.label4.Name = StringTable.GetString(136745);
            this.label4.Size = new System.Drawing.Size(IntConstants.GetIndex(95116), IntConstants.GetIndex(95120));
            this.label4.TabIndex = IntConstants.GetIndex(95124);
            this.label4.Text = StringTable.GetString(171253);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(IntConstants.GetIndex(95128), IntConstants.GetIndex(95132));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringTable.GetString(37147);
            this.gridControl1.Size = new System.Drawing.Size(IntConstants.GetIndex(95136), IntConstants.GetIndex(95140));
            this.gridControl1.TabIndex = IntConstants.GetIndex(95144);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataPagto,
            this.colValorPago});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringTable.GetString(37172);
            this.gridView1.OptionsView.ShowGroupPanel = IntConstants.GetIndex(95168) != 0;
            // 
            // colDataPagto
            // 
            this.colDataPagto.Caption = StringTable.GetString(31463);
            this.colDataPagto.FieldName = StringTable.GetString(31476);
            this.colDataPagto.Name = StringTable.GetString(31489);
            this.colDataPagto.Visible = IntConstants.GetIndex(95172) != 0;
            this.colDataPagto.VisibleIndex = IntConstants.GetIndex(95176);
            this.colDataPagto.Width = IntConstants.GetIndex(95180);
            // 
            // colValorPago
            // 
            this.colValorPago.Caption = StringTable.GetString(31508);
            this.colValorPago.FieldName = StringTable.GetString(31508);
            this.colValorPago.Name = StringTable.GetString(31519);
            this.colValorPago.Visible = IntConstants.GetIndex(95184) != 0;
            this.colValorPago.VisibleIndex = IntConstants.GetIndex(95188);
            this.colValorPago.Width = IntConstants.GetIndex(95192);
            // 
            // txtValorPago
            // 
            this.txtValorPago.EnterMoveNextControl = IntConstants.GetIndex(95196) != 0;
            this.txtValorPago.Location = new System.Drawing.Point(IntConstants.GetIndex(95200), IntConstants.GetIndex(95204));
            this.txtValorPago.Name = StringTable.GetString(37301);
            this.txtValorPago.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95208), (System.Drawing.FontStyle)IntConstants.GetIndex(95212), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95216), (byte)IntConstants.GetIndex(95220));
            this.txtValorPago.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95224) != 0;
            this.txtValorPago.Size = new System.Drawing.Size(IntConstants.GetIndex(95228), IntConstants.GetIndex(95232));
            this.txtValorPago.TabIndex = IntConstants.GetIndex(95236);
            // 
            // lueTitulo
            // 
            this.lueTitulo.EnterMoveNextControl = IntConstants.GetIndex(95240) != 0;
            this.lueTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(95244), IntConstants.GetIndex(95248));
            this.lueTitulo.Name = StringTable.GetString(32219);
            this.lueTitulo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95252), (System.Drawing.FontStyle)IntConstants.GetIndex(95256), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95260), (byte)IntConstants.GetIndex(95264));
            this.lueTitulo.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95268) != 0;
            this.lueTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(95280))});
            this.lueTitulo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(31463))});
            this.lueTitulo.Properties.DataSource = this.bindingSource1;
            this.lueTitulo.Properties.DisplayMember = StringTable.GetString(13399);
            this.lueTitulo.Properties.NullText = StringTable.GetString(32236);
            this.lueTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(95292), IntConstants.GetIndex(95296));
            this.lueTitulo.TabIndex = IntConstants.GetIndex(95300);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Gestor.Modelos.Titulo);
            // 
            // lblTroco
            // 
            this.lblTroco.AutoSize = IntConstants.GetIndex(95304) != 0;
            this.lblTroco.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95308), (System.Drawing.FontStyle)IntConstants.GetIndex(95312), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95316), (byte)IntConstants.GetIndex(95320));
            this.lblTroco.Location = new System.Drawing.Point(IntConstants.GetIndex(95324), IntConstants.GetIndex(95328));
            this.lblTroco.Name = StringTable.GetString(172653);
            this.lblTroco.Size = new System.Drawing.Size(IntConstants.GetIndex(95332), IntConstants.GetIndex(95336));
            this.lblTroco.TabIndex = IntConstants.GetIndex(95340);
            this.lblTroco.Text = StringTable.GetString(172609);
            // 
            // lblValTroco
            // 
            this.lblValTroco.AutoSize = IntConstants.GetIndex(95344) != 0;
            this.lblValTroco.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95348), (System.Drawing.FontStyle)IntConstants.GetIndex(95352), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95356), (byte)IntConstants.GetIndex(95360));
            this.lblValTroco.Location = new System.Drawing.Point(IntConstants.GetIndex(95364), IntConstants.GetIndex(95368));
            this.lblValTroco.Name = StringTable.GetString(172686);
            this.lblValTroco.Size = new System.Drawing.Size(IntConstants.GetIndex(95372), IntConstants.GetIndex(95376));
            this.lblValTroco.TabIndex = IntConstants.GetIndex(95380);
            this.lblValTroco.Text = StringTable.GetString(172609);
            this.lblValTroco.TextChanged += new System.EventHandler(this.lblValTroco_TextChanged);
            // 
            // btnConfirmarVenda
            // 
            this.btnConfirmarVenda.Image = global::Gestor.Properties.Resources.Confirmar;
            this.btnConfirmarVenda.Location = new System.Drawing.Point(IntConstants.GetIndex(95384), IntConstants.GetIndex(95388));
            this.btnConfirmarVenda.Name = StringTable.GetString(6408);
            this.btnConfirmarVenda.Size = new System.Drawing.Size(IntConstants.GetIndex(95392), IntConstants.GetIndex(95396));
            this.btnConfirmarVenda.TabIndex = IntConstants.GetIndex(95400);
            this.btnConfirmarVenda.Text = StringTable.GetString(6433);
            this.btnConfirmarVenda.Click += new System.EventHandler(this.btnConfirmarVenda_Click);
            // 
            // btnCondicaoPagto
            // 
            this.btnCondicaoPagto.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCondicaoPagto.Location = new System.Drawing.Point(IntConstants.GetIndex(95404), IntConstants.GetIndex(95408));
            this.btnCondicaoPagto.Name = StringTable.GetString(6462);
            this.btnCondicaoPagto.Size = new System.Drawing.Size(IntConstants.GetIndex(95412), IntConstants.GetIndex(95416));
            this.btnCondicaoPagto.TabIndex = IntConstants.GetIndex(95420);
            this.btnCondicaoPagto.Text = StringTable.GetString(6485);
            this.btnCondicaoPagto.Click += new System.EventHandler(this.btnCondicaoPagto_Click);
            // 
            // btnNaoPago
            // 
            this.btnNaoPago.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95424), (System.Drawing.FontStyle)IntConstants.GetIndex(95428), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95432), (byte)IntConstants.GetIndex(95436));
            this.btnNaoPago.Appearance.Options.UseFont = IntConstants.GetIndex(95440) != 0;
            this.btnNaoPago.Image = global::Gestor.Properties.Resources.Confirmar;
            this.btnNaoPago.ImageLocation = (DevExpress.XtraEditors.ImageLocation)IntConstants.GetIndex(95444);
            this.btnNaoPago.Location = new System.Drawing.Point(IntConstants.GetIndex(95448), IntConstants.GetIndex(95452));
            this.btnNaoPago.Name = StringTable.GetString(12787);
            this.btnNaoPago.Size = new System.Drawing.Size(IntConstants.GetIndex(95456), IntConstants.GetIndex(95460));
            this.btnNaoPago.TabIndex = IntConstants.GetIndex(95464);
            this.btnNaoPago.Click += new System.EventHandler(this.tedCondicaoPgto_Click);
            // 
            // lueContaCorrente
            // 
            this.lueContaCorrente.EnterMoveNextControl = IntConstants.GetIndex(95468) != 0;
            this.lueContaCorrente.Location = new System.Drawing.Point(IntConstants.GetIndex(95472), IntConstants.GetIndex(95476));
            this.lueContaCorrente.Name = StringTable.GetString(57612);
            this.lueContaCorrente.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95480), (System.Drawing.FontStyle)IntConstants.GetIndex(95484), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95488), (byte)IntConstants.GetIndex(95492));
            this.lueContaCorrente.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95496) != 0;
            this.lueContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(95508))});
            this.lueContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(105754), StringTable.GetString(35295))});
            this.lueContaCorrente.Properties.DataSource = this.bindingContaCorrente;
            this.lueContaCorrente.Properties.DisplayMember = StringTable.GetString(105754);
            this.lueContaCorrente.Properties.NullText = StringTable.GetString(172709);
            this.lueContaCorrente.Size = new System.Drawing.Size(IntConstants.GetIndex(95520), IntConstants.GetIndex(95524));
            this.lueContaCorrente.TabIndex = IntConstants.GetIndex(95528);
            // 
            // bindingContaCorrente
            // 
            this.bindingContaCorrente.DataSource = typeof(Gestor.Modelos.ContaCorrente);
            // 
            // gpResumo
            // 
            this.gpResumo.Controls.Add(this.txtJurosTotal);
            this.gpResumo.Controls.Add(this.label8);
            this.gpResumo.Controls.Add(this.txtDescontoMulta);
            this.gpResumo.Controls.Add(this.label11);
            this.gpResumo.Controls.Add(this.dentDataPagamento);
            this.gpResumo.Controls.Add(this.txtDesconto);
            this.gpResumo.Controls.Add(this.label13);
            this.gpResumo.Controls.Add(this.lueContaCorrente);
            this.gpResumo.Controls.Add(this.label12);
            this.gpResumo.Controls.Add(this.label9);
            this.gpResumo.Location = new System.Drawing.Point(IntConstants.GetIndex(95532), IntConstants.GetIndex(95536));
            this.gpResumo.Name = StringTable.GetString(9888);
            this.gpResumo.Size = new System.Drawing.Size(IntConstants.GetIndex(95540), IntConstants.GetIndex(95544));
            this.gpResumo.TabIndex = IntConstants.GetIndex(95548);
            this.gpResumo.Text = StringTable.GetString(172742);
            // 
            // txtJurosTotal
            // 
            this.txtJurosTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(95552), IntConstants.GetIndex(95556));
            this.txtJurosTotal.Name = StringTable.GetString(172771);
            this.txtJurosTotal.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95560), (System.Drawing.FontStyle)IntConstants.GetIndex(95564), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95568), (byte)IntConstants.GetIndex(95572));
            this.txtJurosTotal.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95576) != 0;
            this.txtJurosTotal.Properties.DisplayFormat.FormatString = StringTable.GetString(30515);
            this.txtJurosTotal.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(95580);
            this.txtJurosTotal.Properties.Mask.EditMask = StringTable.GetString(30515);
            this.txtJurosTotal.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(95584);
            this.txtJurosTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(95588), IntConstants.GetIndex(95592));
            this.txtJurosTotal.TabIndex = IntConstants.GetIndex(95596);
            this.txtJurosTotal.Visible = IntConstants.GetIndex(95600) != 0;
            this.txtJurosTotal.TextChanged += new System.EventHandler(this.txtJurosTotal_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = IntConstants.GetIndex(95604) != 0;
            this.label8.Location = new System.Drawing.Point(IntConstants.GetIndex(95608), IntConstants.GetIndex(95612));
            this.label8.Name = StringTable.GetString(10245);
            this.label8.Size = new System.Drawing.Size(IntConstants.GetIndex(95616), IntConstants.GetIndex(95620));
            this.label8.TabIndex = IntConstants.GetIndex(95624);
            this.label8.Text = StringTable.GetString(105694);
            // 
            // txtDescontoMulta
            // 
            this.txtDescontoMulta.Location = new System.Drawing.Point(IntConstants.GetIndex(95628), IntConstants.GetIndex(95632));
            this.txtDescontoMulta.Name = StringTable.GetString(172788);
            this.txtDescontoMulta.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95636), (System.Drawing.FontStyle)IntConstants.GetIndex(95640), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95644), (byte)IntConstants.GetIndex(95648));
            this.txtDescontoMulta.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95652) != 0;
            this.txtDescontoMulta.Properties.DisplayFormat.FormatString = StringTable.GetString(30515);
            this.txtDescontoMulta.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(95656);
            this.txtDescontoMulta.Properties.Mask.EditMask = StringTable.GetString(30515);
            this.txtDescontoMulta.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(95660);
            this.txtDescontoMulta.Size = new System.Drawing.Size(IntConstants.GetIndex(95664), IntConstants.GetIndex(95668));
            this.txtDescontoMulta.TabIndex = IntConstants.GetIndex(95672);
            this.txtDescontoMulta.Visible = IntConstants.GetIndex(95676) != 0;
            this.txtDescontoMulta.TextChanged += new System.EventHandler(this.txtDescontoMulta_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = IntConstants.GetIndex(95680) != 0;
            this.label11.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95684), (System.Drawing.FontStyle)IntConstants.GetIndex(95688), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95692), (byte)IntConstants.GetIndex(95696));
            this.label11.Location = new System.Drawing.Point(IntConstants.GetIndex(95700), IntConstants.GetIndex(95704));
            this.label11.Name = StringTable.GetString(16501);
            this.label11.Size = new System.Drawing.Size(IntConstants.GetIndex(95708), IntConstants.GetIndex(95712));
            this.label11.TabIndex = IntConstants.GetIndex(95716);
            this.label11.Text = StringTable.GetString(56503);
            this.label11.Visible = IntConstants.GetIndex(95720) != 0;
            // 
            // dentDataPagamento
            // 
            this.dentDataPagamento.EditValue = null;
            this.dentDataPagamento.EnterMoveNextControl = IntConstants.GetIndex(95724) != 0;
            this.dentDataPagamento.Location = new System.Drawing.Point(IntConstants.GetIndex(95728), IntConstants.GetIndex(95732));
            this.dentDataPagamento.Name = StringTable.GetString(172805);
            this.dentDataPagamento.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95736), (System.Drawing.FontStyle)IntConstants.GetIndex(95740), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95744), (byte)IntConstants.GetIndex(95748));
            this.dentDataPagamento.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95752) != 0;
            this.dentDataPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(95764))});
            this.dentDataPagamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(95776))});
            this.dentDataPagamento.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(95780);
            this.dentDataPagamento.Size = new System.Drawing.Size(IntConstants.GetIndex(95784), IntConstants.GetIndex(95788));
            this.dentDataPagamento.TabIndex = IntConstants.GetIndex(95792);
            // 
            // txtDesconto
            // 
            this.txtDesconto.EnterMoveNextControl = IntConstants.GetIndex(95796) != 0;
            this.txtDesconto.Location = new System.Drawing.Point(IntConstants.GetIndex(95800), IntConstants.GetIndex(95804));
            this.txtDesconto.Name = StringTable.GetString(172820);
            this.txtDesconto.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95808), (System.Drawing.FontStyle)IntConstants.GetIndex(95812), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95816), (byte)IntConstants.GetIndex(95820));
            this.txtDesconto.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(95824) != 0;
            this.txtDesconto.Properties.DisplayFormat.FormatString = StringTable.GetString(30515);
            this.txtDesconto.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)IntConstants.GetIndex(95828);
            this.txtDesconto.Properties.Mask.EditMask = StringTable.GetString(172843);
            this.txtDesconto.Size = new System.Drawing.Size(IntConstants.GetIndex(95832), IntConstants.GetIndex(95836));
            this.txtDesconto.TabIndex = IntConstants.GetIndex(95840);
            this.txtDesconto.TextChanged += new System.EventHandler(this.txtDesconto_TextChanged);
            this.txtDesconto.Leave += new System.EventHandler(this.txtDesconto_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = IntConstants.GetIndex(95844) != 0;
            this.label13.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95848), (System.Drawing.FontStyle)IntConstants.GetIndex(95852), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95856), (byte)IntConstants.GetIndex(95860));
            this.label13.Location = new System.Drawing.Point(IntConstants.GetIndex(95864), IntConstants.GetIndex(95868));
            this.label13.Name = StringTable.GetString(10041);
            this.label13.Size = new System.Drawing.Size(IntConstants.GetIndex(95872), IntConstants.GetIndex(95876));
            this.label13.TabIndex = IntConstants.GetIndex(95880);
            this.label13.Text = StringTable.GetString(56593);
            this.label13.Visible = IntConstants.GetIndex(95884) != 0;
            // 
            // label12
            // 
            this.label12.AutoSize = IntConstants.GetIndex(95888) != 0;
            this.label12.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(95892), (System.Drawing.FontStyle)IntConstants.GetIndex(95896), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(95900), (byte)IntConstants.GetIndex(95904));
            this.label12.Location = new System.Drawing.Point(IntConstants.GetIndex(95908), IntConstants.GetIndex(95912));
            this.label12.Name = StringTable.GetString(9974);
            this.label12.Size = new System.Drawing.Size(IntConstants.GetIndex(95916), IntConstants.GetIndex(95920));
            this.label12.TabIndex = IntConstants.GetIndex(95924);
            this.label12.Text = StringTable.GetString(37046);
            // 
            // label9
            // 
            this.label9.AutoSize = IntConstants.GetIndex(95928) != 0;
            this.label9.Location = new System.Drawing.Point(IntConstants.GetIndex(95932), IntConstants.GetIndex(95936));
            this.label9.Name = StringTable.GetString(10122);
            this.label9.Size = new System.Drawing.Size(IntConstants.GetIndex(95940), IntConstants.GetIndex(95944));
            this.label9.TabIndex = IntConstants.GetIndex(95948);
            this.label9.Text = StringTable.GetString(172912);
            // 
            // dxErrorValorPago
            // 
            this.dxErrorValorPago.ContainerControl = this;
            // 
            // frmBaixaPagarReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(95952), IntConstants.GetSingle(95956));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(95960);
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(95964), IntConstants.GetIndex(95968));
            this.Controls.Add(this.gpResumo);
            this.Controls.Add(this.btnNaoPago);
            this.Controls.Add(this.btnCondicaoPagto);
            this.Controls.Add(this.btnConfirmarVenda);
            this.Controls.Add(this.lblValTroco);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.lueTitulo);
            this.Controls.Add(this.txtValorPago);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(95972);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(95715));
            this.KeyPreview = IntConstants.GetIndex(95976) != 0;
            this.MaximizeBox = IntConstants.GetIndex(95980) != 0;
            this.MinimizeBox = IntConstants.GetIndex(95984) != 0;
            this.Name = StringTable.GetString(172939);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(95988);
            this.Text = StringTable.GetString(172980);
            this.Load += new System.EventHandler(this.frmBaixaPagarReceber_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaixaPagarReceber_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingContaCorrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpResumo)).EndInit();
            this.gpResumo.ResumeLayout(IntConstants.GetIndex(95992) != 0);
            this.gpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurosTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentDataPagamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentDataPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorValorPago)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(95996) != 0);
            this.PerformLayout();
        }
    }
}
