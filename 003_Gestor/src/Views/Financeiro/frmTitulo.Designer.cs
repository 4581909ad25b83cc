#pragma warning disable 1591

namespace Gestor.Views.Financeiro {
    partial class frmTitulo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulo));
            this.dataLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lkpConta = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFormaPagamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.cboVencimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCodigoTitulo = new DevExpress.XtraEditors.TextEdit();
            this.chkPago = new DevExpress.XtraEditors.CheckEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGrupo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemVencimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFormaPagamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConta = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).BeginInit();
            this.dataLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVencimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConta)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 87);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(60, 84);
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Financeiro.Titulo);
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.Image")));
            this.btnIncluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.Image")));
            this.btnEditar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.Image")));
            this.btnExcluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            // 
            // btnClonar
            // 
            this.btnClonar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClonar.Image")));
            this.btnClonar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            // 
            // dataLayout
            // 
            this.dataLayout.Controls.Add(this.lkpConta);
            this.dataLayout.Controls.Add(this.cboTipo);
            this.dataLayout.Controls.Add(this.cboFormaPagamento);
            this.dataLayout.Controls.Add(this.txtDescricao);
            this.dataLayout.Controls.Add(this.cboVencimento);
            this.dataLayout.Controls.Add(this.txtCodigoTitulo);
            this.dataLayout.Controls.Add(this.chkPago);
            this.dataLayout.DataSource = this.bsDados;
            this.dataLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayout.Location = new System.Drawing.Point(0, 80);
            this.dataLayout.Margin = new System.Windows.Forms.Padding(4);
            this.dataLayout.Name = "dataLayout";
            this.dataLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1036, 238, 650, 400);
            this.dataLayout.Root = this.layoutRoot;
            this.dataLayout.Size = new System.Drawing.Size(741, 234);
            this.dataLayout.TabIndex = 2;
            this.dataLayout.Text = "dataLayout";
            // 
            // lkpConta
            // 
            this.lkpConta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CodigoContaCorrente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpConta.Location = new System.Drawing.Point(98, 40);
            this.lkpConta.Margin = new System.Windows.Forms.Padding(4);
            this.lkpConta.MenuManager = this.barra;
            this.lkpConta.Name = "lkpConta";
            this.lkpConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpConta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Código")});
            this.lkpConta.Properties.DisplayMember = "Nome";
            this.lkpConta.Properties.NullText = "";
            this.lkpConta.Properties.ValueMember = "Codigo";
            this.lkpConta.Size = new System.Drawing.Size(382, 20);
            this.lkpConta.StyleController = this.dataLayout;
            this.lkpConta.TabIndex = 19;
            // 
            // cboTipo
            // 
            this.cboTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bsDados, "Tipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboTipo.Location = new System.Drawing.Point(98, 64);
            this.cboTipo.Margin = new System.Windows.Forms.Padding(4);
            this.cboTipo.MenuManager = this.barra;
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipo.Properties.Items.AddRange(new object[] {
            "Receber",
            "Pagar"});
            this.cboTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipo.Size = new System.Drawing.Size(221, 20);
            this.cboTipo.StyleController = this.dataLayout;
            this.cboTipo.TabIndex = 13;
            // 
            // cboFormaPagamento
            // 
            this.cboFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bsDados, "FormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboFormaPagamento.Location = new System.Drawing.Point(514, 64);
            this.cboFormaPagamento.Margin = new System.Windows.Forms.Padding(4);
            this.cboFormaPagamento.MenuManager = this.barra;
            this.cboFormaPagamento.Name = "cboFormaPagamento";
            this.cboFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFormaPagamento.Properties.Items.AddRange(new object[] {
            "Dinheiro",
            "Cheque",
            "Cartão de Crédito",
            "Cartão de Débito",
            "Crédito Loja",
            "Crédito Nota-Fiscal Eletrônica",
            "Sem pagamento",
            "Pix",
            "Depósito Bancário",
            "Pagamento Instantâneo - PIX",
            "Boleto Bancário",
            "Transferência Bancária",
            "Outros"});
            this.cboFormaPagamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFormaPagamento.Size = new System.Drawing.Size(203, 20);
            this.cboFormaPagamento.StyleController = this.dataLayout;
            this.cboFormaPagamento.TabIndex = 17;
            this.cboFormaPagamento.EditValueChanged += new System.EventHandler(this.cboFormaPagamento_EditValueChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(98, 88);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(415, 20);
            this.txtDescricao.StyleController = this.dataLayout;
            this.txtDescricao.TabIndex = 4;
            // 
            // cboVencimento
            // 
            this.cboVencimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Vencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboVencimento.Location = new System.Drawing.Point(98, 112);
            this.cboVencimento.Margin = new System.Windows.Forms.Padding(4);
            this.cboVencimento.Name = "cboVencimento";
            this.cboVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVencimento.Size = new System.Drawing.Size(221, 20);
            this.cboVencimento.StyleController = this.dataLayout;
            this.cboVencimento.TabIndex = 11;
            // 
            // txtCodigoTitulo
            // 
            this.txtCodigoTitulo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoTitulo.Location = new System.Drawing.Point(705, 40);
            this.txtCodigoTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCodigoTitulo.Name = "txtCodigoTitulo";
            this.txtCodigoTitulo.Size = new System.Drawing.Size(12, 20);
            this.txtCodigoTitulo.StyleController = this.dataLayout;
            this.txtCodigoTitulo.TabIndex = 12;
            // 
            // chkPago
            // 
            this.chkPago.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Já foi pago/recebido.", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPago.Location = new System.Drawing.Point(112, 128);
            this.chkPago.Margin = new System.Windows.Forms.Padding(4);
            this.chkPago.Name = "chkPago";
            this.chkPago.Properties.Caption = "Já foi pago/recebido.";
            this.chkPago.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkPago.Size = new System.Drawing.Size(140, 19);
            this.chkPago.StyleController = this.dataLayout;
            this.chkPago.TabIndex = 16;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGrupo});
            this.layoutRoot.Name = "autoGeneratedGroup0";
            this.layoutRoot.Size = new System.Drawing.Size(741, 234);
            this.layoutRoot.TextVisible = false;
            // 
            // layoutGrupo
            // 
            this.layoutGrupo.AllowDrawBackground = false;
            this.layoutGrupo.GroupBordersVisible = false;
            this.layoutGrupo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescricao,
            this.itemCodigo,
            this.itemPago,
            this.itemVencimento,
            this.itemFormaPagamento,
            this.itemTipo,
            this.itemConta});
            this.layoutGrupo.Location = new System.Drawing.Point(0, 0);
            this.layoutGrupo.Name = "layoutControlGroup1";
            this.layoutGrupo.Size = new System.Drawing.Size(741, 234);
            // 
            // itemDescricao
            // 
            this.itemDescricao.Control = this.txtDescricao;
            this.itemDescricao.Location = new System.Drawing.Point(0, 48);
            this.itemDescricao.Name = "itemDescricao";
            this.itemDescricao.Size = new System.Drawing.Size(517, 24);
            this.itemDescricao.Text = "Descrição";
            this.itemDescricao.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDescricao.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemCodigo
            // 
            this.itemCodigo.Control = this.txtCodigoTitulo;
            this.itemCodigo.Location = new System.Drawing.Point(517, 0);
            this.itemCodigo.Name = "itemCodigo";
            this.itemCodigo.Size = new System.Drawing.Size(24, 48);
            this.itemCodigo.Text = "Código";
            this.itemCodigo.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCodigo.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemPago
            // 
            this.itemPago.Control = this.chkPago;
            this.itemPago.Location = new System.Drawing.Point(112, 96);
            this.itemPago.Name = "itemPago";
            this.itemPago.Size = new System.Drawing.Size(629, 23);
            this.itemPago.Text = "layoutControlItem1";
            this.itemPago.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemPago.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemVencimento
            // 
            this.itemVencimento.Control = this.cboVencimento;
            this.itemVencimento.Location = new System.Drawing.Point(0, 96);
            this.itemVencimento.Name = "itemVencimento";
            this.itemVencimento.Size = new System.Drawing.Size(317, 138);
            this.itemVencimento.Text = "Vencimento";
            this.itemVencimento.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemVencimento.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemFormaPagamento
            // 
            this.itemFormaPagamento.Control = this.cboFormaPagamento;
            this.itemFormaPagamento.Location = new System.Drawing.Point(416, 24);
            this.itemFormaPagamento.Name = "itemFormaPagamento";
            this.itemFormaPagamento.Size = new System.Drawing.Size(325, 24);
            this.itemFormaPagamento.Text = "Forma Pagamento";
            this.itemFormaPagamento.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemFormaPagamento.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemTipo
            // 
            this.itemTipo.Control = this.cboTipo;
            this.itemTipo.Location = new System.Drawing.Point(0, 24);
            this.itemTipo.Name = "itemTipo";
            this.itemTipo.Size = new System.Drawing.Size(317, 24);
            this.itemTipo.Text = "Tipo";
            this.itemTipo.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemTipo.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemConta
            // 
            this.itemConta.Control = this.lkpConta;
            this.itemConta.Location = new System.Drawing.Point(0, 0);
            this.itemConta.Name = "itemConta";
            this.itemConta.Size = new System.Drawing.Size(517, 24);
            this.itemConta.Text = "Conta Bancária";
            this.itemConta.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemConta.TextSize = new System.Drawing.Size(83, 13);
            // 
            // frmTitulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 17F);
            this.ClientSize = new System.Drawing.Size(741, 314);
            this.Controls.Add(this.dataLayout);
            this.Name = "frmTitulo";
            this.Text = "Contas a Receber e Contas a Pagar";
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.dataLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayout)).EndInit();
            this.dataLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVencimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cboVencimento;
        private DevExpress.XtraEditors.TextEdit txtCodigoTitulo;
        private DevExpress.XtraEditors.CheckEdit chkPago;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGrupo;
        private DevExpress.XtraLayout.LayoutControlItem itemDescricao;
        private DevExpress.XtraLayout.LayoutControlItem itemVencimento;
        private DevExpress.XtraLayout.LayoutControlItem itemCodigo;
        private DevExpress.XtraLayout.LayoutControlItem itemPago;
        private DevExpress.XtraEditors.ComboBoxEdit cboFormaPagamento;
        private DevExpress.XtraLayout.LayoutControlItem itemFormaPagamento;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipo;
        private DevExpress.XtraLayout.LayoutControlItem itemTipo;
        private DevExpress.XtraEditors.LookUpEdit lkpConta;
        private DevExpress.XtraLayout.LayoutControlItem itemConta;
    }
}
