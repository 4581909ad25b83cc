namespace Gestor.Padrao
{
    partial class JanelaPadrao
    {
        protected System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource bsDados;
        public DevExpress.XtraBars.BarLargeButtonItem btnIncluir;
        public DevExpress.XtraBars.BarLargeButtonItem btnEditar;
        public DevExpress.XtraBars.BarLargeButtonItem btnExcluir;
        public DevExpress.XtraBars.BarLargeButtonItem btnSalvar;
        public DevExpress.XtraBars.BarLargeButtonItem btnCancelar;
        public DevExpress.XtraBars.BarLargeButtonItem btnPrimeiro;
        public DevExpress.XtraBars.BarLargeButtonItem btnAnterior;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public DevExpress.XtraBars.BarLargeButtonItem btnProximo;
        public DevExpress.XtraBars.BarLargeButtonItem btnUltimo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        public DevExpress.XtraBars.BarManager barra;
        public DevExpress.XtraBars.Bar barSecundaria;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem btnClonar;
        public DevExpress.XtraBars.BarLargeButtonItem btnClonarRegistro;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JanelaPadrao));
            this.bsDados = new System.Windows.Forms.BindingSource(this.components);
            this.barra = new DevExpress.XtraBars.BarManager(this.components);
            this.barSecundaria = new DevExpress.XtraBars.Bar();
            this.btnIncluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExcluir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCancelar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClonar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClonarRegistro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnPrimeiro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAnterior = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnProximo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnUltimo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.CurrentChanged += new System.EventHandler(this.bsDados_CurrentChanged);
            // 
            // barra
            // 
            this.barra.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barSecundaria});
            this.barra.DockControls.Add(this.barDockControlTop);
            this.barra.DockControls.Add(this.barDockControlBottom);
            this.barra.DockControls.Add(this.barDockControlLeft);
            this.barra.DockControls.Add(this.barDockControlRight);
            this.barra.Form = this;
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnIncluir,
            this.btnEditar,
            this.btnExcluir,
            this.btnSalvar,
            this.btnCancelar,
            this.barSubItem1,
            this.btnPrimeiro,
            this.btnAnterior,
            this.barStaticItem1,
            this.btnProximo,
            this.btnUltimo,
            this.barButtonItem2,
            this.btnClonar,
            this.btnClonarRegistro});
            this.barra.MaxItemId = 14;
            // 
            // barSecundaria
            // 
            this.barSecundaria.BarName = Singletons.StringTable.GetString(210503);
            this.barSecundaria.DockCol = 0;
            this.barSecundaria.DockRow = 0;
            this.barSecundaria.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncluir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcluir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClonar, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClonarRegistro, true)});
            this.barSecundaria.Offset = 1;
            this.barSecundaria.Text = Singletons.StringTable.GetString(210503);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Caption = Singletons.StringTable.GetString(491595);
            this.btnIncluir.Id = 0;
            this.btnIncluir.Hint = Singletons.StringTable.GetString(318788);
            this.btnIncluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncluir_ItemClick);
            // 
            // btnEditar
            // 
            this.btnEditar.Caption = Singletons.StringTable.GetString(210806);
            this.btnEditar.Id = 1;
            this.btnEditar.Hint = Singletons.StringTable.GetString(210831);
            this.btnEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditar_ItemClick);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Caption = Singletons.StringTable.GetString(210850);
            this.btnExcluir.Id = 2;
            this.btnExcluir.Hint = Singletons.StringTable.GetString(210877);
            this.btnExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluir_ItemClick);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Caption = Singletons.StringTable.GetString(491648);
            this.btnSalvar.Id = 3;
            this.btnSalvar.Hint = Singletons.StringTable.GetString(210923);
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Caption = Singletons.StringTable.GetString(5682);
            this.btnCancelar.Id = 4;
            this.btnCancelar.Hint = Singletons.StringTable.GetString(6462);
            this.btnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelar_ItemClick);
            // 
            // btnClonar
            // 
            this.btnClonar.Caption = Singletons.StringTable.GetString(491707);
            this.btnClonar.Id = 12;
            this.btnClonar.Hint = Singletons.StringTable.GetString(136954);
            this.btnClonar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnClonarRegistro
            // 
            this.btnClonarRegistro.Caption = Singletons.StringTable.GetString(491746);
            this.btnClonarRegistro.Id = 13;
            this.btnClonarRegistro.Hint = Singletons.StringTable.GetString(491759);
            this.btnClonarRegistro.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnClonarRegistro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRelatorioAvulsoImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 421);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 421);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = Singletons.StringTable.GetString(209302);
            this.barSubItem1.Id = 5;
            this.barSubItem1.Hint = Singletons.StringTable.GetString(209302);
            // 
            // btnPrimeiro
            // 
            this.btnPrimeiro.Caption = Singletons.StringTable.GetString(210942);
            this.btnPrimeiro.Id = 6;
            this.btnPrimeiro.Hint = Singletons.StringTable.GetString(210959);
            this.btnPrimeiro.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnAnterior
            // 
            this.btnAnterior.Caption = Singletons.StringTable.GetString(210982);
            this.btnAnterior.Id = 7;
            this.btnAnterior.Hint = Singletons.StringTable.GetString(210999);
            this.btnAnterior.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = Singletons.StringTable.GetString(211022);
            this.barStaticItem1.Id = 8;
            this.barStaticItem1.Hint = Singletons.StringTable.GetString(211053);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnProximo
            // 
            this.btnProximo.Caption = Singletons.StringTable.GetString(211082);
            this.btnProximo.Id = 9;
            this.btnProximo.Hint = Singletons.StringTable.GetString(211097);
            this.btnProximo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnUltimo
            // 
            this.btnUltimo.Caption = Singletons.StringTable.GetString(211118);
            this.btnUltimo.Id = 10;
            this.btnUltimo.Hint = Singletons.StringTable.GetString(211135);
            this.btnUltimo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = Singletons.StringTable.GetString(55696);
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Hint = Singletons.StringTable.GetString(55696);
            // 
            // JanelaPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Singletons.StringTable.GetString(95715))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = Singletons.StringTable.GetString(491794);
            this.Text = Singletons.StringTable.GetString(491794);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JanelaPadrao_FormClosing);
            this.Load += new System.EventHandler(this.frmPadraoCadastro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
