namespace Gestor.Views.Outros {
    partial class frmTipoMovimentacao {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTipoMovimentacao));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.cbFinalidade = new DevExpress.XtraEditors.CheckEdit();
            this.chkGerarFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.cbVendasParceladas = new DevExpress.XtraEditors.CheckEdit();
            this.chkRecebimento = new DevExpress.XtraEditors.CheckEdit();
            this.chkRendaFixa = new DevExpress.XtraEditors.CheckEdit();
            this.cbCfopEntrada = new DevExpress.XtraEditors.CheckEdit();
            this.cbCfopSaida = new DevExpress.XtraEditors.CheckEdit();
            this.edtGrupo = new DevExpress.XtraEditors.TextEdit();
            this.cbPDV = new DevExpress.XtraEditors.CheckEdit();
            this.BalanceteContabilEntrada = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grupo_id_Label = new DevExpress.XtraLayout.LayoutControlItem();
            this.tipo_mov_rendafixa_Label = new DevExpress.XtraLayout.LayoutControlItem();
            this.cfop_ce_Label = new DevExpress.XtraLayout.LayoutControlItem();
            this.cfop_cs_Label = new DevExpress.XtraLayout.LayoutControlItem();
            this.tipo_mov_pdv_Label = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpFinanceiro = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tipo_mov_pagamento_lci = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagamento_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkFinalidadeNfe = new DevExpress.XtraEditors.CheckEdit();
            this.tipo_mov_finnfe_Label = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVendasParceladas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRendaFixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCfopEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCfopSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceteContabilEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupo_id_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_rendafixa_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_ce_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_cs_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_pdv_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_pagamento_lci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamento_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinalidadeNfe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_finnfe_Label)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(1479, 22);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(1579, 22);
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Outros.TipoMovimentacao);
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.DisabledImage")));
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.DisabledImage")));
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.DisabledImage")));
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.ImageOptions.DisabledImage")));
            this.btnSalvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.ImageOptions.Image")));
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.DisabledImage")));
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            // 
            // btnClonar
            // 
            this.btnClonar.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnClonar.ImageOptions.DisabledImage")));
            this.btnClonar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClonar.ImageOptions.Image")));
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.DisabledImage")));
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.cbFinalidade);
            this.dataLayoutControl1.Controls.Add(this.chkGerarFinanceiro);
            this.dataLayoutControl1.Controls.Add(this.cbVendasParceladas);
            this.dataLayoutControl1.Controls.Add(this.chkRecebimento);
            this.dataLayoutControl1.Controls.Add(this.chkRendaFixa);
            this.dataLayoutControl1.Controls.Add(this.cbCfopEntrada);
            this.dataLayoutControl1.Controls.Add(this.cbCfopSaida);
            this.dataLayoutControl1.Controls.Add(this.edtGrupo);
            this.dataLayoutControl1.Controls.Add(this.cbPDV);
            this.dataLayoutControl1.Controls.Add(this.BalanceteContabilEntrada);
            this.dataLayoutControl1.Controls.Add(this.chkFinalidadeNfe);
            this.dataLayoutControl1.DataSource = this.bsDados;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 65);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(650, 200, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(2643, 291);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // cbFinalidade
            // 
            this.cbFinalidade.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Finalidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbFinalidade.Location = new System.Drawing.Point(1219, 114);
            this.cbFinalidade.MenuManager = this.barra;
            this.cbFinalidade.Name = "cbFinalidade";
            this.cbFinalidade.Properties.Caption = "Finalidade NFe";
            this.cbFinalidade.Size = new System.Drawing.Size(323, 28);
            this.cbFinalidade.StyleController = this.dataLayoutControl1;
            this.cbFinalidade.TabIndex = 145;
            // 
            // chkGerarFinanceiro
            // 
            this.chkGerarFinanceiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "GerarFinanceiro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGerarFinanceiro.Location = new System.Drawing.Point(815, 114);
            this.chkGerarFinanceiro.Margin = new System.Windows.Forms.Padding(5);
            this.chkGerarFinanceiro.MenuManager = this.barra;
            this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            this.chkGerarFinanceiro.Properties.Caption = "Gerar Financeiro";
            this.chkGerarFinanceiro.Size = new System.Drawing.Size(323, 28);
            this.chkGerarFinanceiro.StyleController = this.dataLayoutControl1;
            this.chkGerarFinanceiro.TabIndex = 141;
            // 
            // cbVendasParceladas
            // 
            this.cbVendasParceladas.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "VendasParceladas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbVendasParceladas.Location = new System.Drawing.Point(1219, 114);
            this.cbVendasParceladas.Margin = new System.Windows.Forms.Padding(5);
            this.cbVendasParceladas.MenuManager = this.barra;
            this.cbVendasParceladas.Name = "cbVendasParceladas";
            this.cbVendasParceladas.Properties.Caption = "Vendas Parceladas.";
            this.cbVendasParceladas.Size = new System.Drawing.Size(323, 28);
            this.cbVendasParceladas.StyleController = this.dataLayoutControl1;
            this.cbVendasParceladas.TabIndex = 142;
            // 
            // chkRecebimento
            // 
            this.chkRecebimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Recebimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRecebimento.Location = new System.Drawing.Point(1219, 153);
            this.chkRecebimento.Margin = new System.Windows.Forms.Padding(5);
            this.chkRecebimento.MenuManager = this.barra;
            this.chkRecebimento.Name = "chkRecebimento";
            this.chkRecebimento.Properties.Caption = "Tem recebimento";
            this.chkRecebimento.Size = new System.Drawing.Size(339, 29);
            this.chkRecebimento.StyleController = this.dataLayoutControl1;
            this.chkRecebimento.TabIndex = 144;
            // 
            // chkRendaFixa
            // 
            this.chkRendaFixa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "RendaFixa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRendaFixa.Location = new System.Drawing.Point(815, 36);
            this.chkRendaFixa.Margin = new System.Windows.Forms.Padding(5);
            this.chkRendaFixa.MenuManager = this.barra;
            this.chkRendaFixa.Name = "chkRendaFixa";
            this.chkRendaFixa.Properties.Caption = "Renda Fixa.";
            this.chkRendaFixa.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkRendaFixa.Size = new System.Drawing.Size(243, 29);
            this.chkRendaFixa.StyleController = this.dataLayoutControl1;
            this.chkRendaFixa.TabIndex = 18;
            // 
            // cbCfopEntrada
            // 
            this.cbCfopEntrada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CfopEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCfopEntrada.Location = new System.Drawing.Point(1219, 75);
            this.cbCfopEntrada.Margin = new System.Windows.Forms.Padding(5);
            this.cbCfopEntrada.MenuManager = this.barra;
            this.cbCfopEntrada.Name = "cbCfopEntrada";
            this.cbCfopEntrada.Properties.Caption = "CFOP Entrada.";
            this.cbCfopEntrada.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbCfopEntrada.Size = new System.Drawing.Size(339, 29);
            this.cbCfopEntrada.StyleController = this.dataLayoutControl1;
            this.cbCfopEntrada.TabIndex = 149;
            // 
            // cbCfopSaida
            // 
            this.cbCfopSaida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CfopSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCfopSaida.Location = new System.Drawing.Point(815, 75);
            this.cbCfopSaida.Margin = new System.Windows.Forms.Padding(5);
            this.cbCfopSaida.MenuManager = this.barra;
            this.cbCfopSaida.Name = "cbCfopSaida";
            this.cbCfopSaida.Properties.Caption = "CFOP Saída.";
            this.cbCfopSaida.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbCfopSaida.Size = new System.Drawing.Size(323, 29);
            this.cbCfopSaida.StyleController = this.dataLayoutControl1;
            this.cbCfopSaida.TabIndex = 129;
            // 
            // edtGrupo
            // 
            this.edtGrupo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Grupo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtGrupo.Location = new System.Drawing.Point(1960, 114);
            this.edtGrupo.Margin = new System.Windows.Forms.Padding(5);
            this.edtGrupo.MenuManager = this.barra;
            this.edtGrupo.Name = "edtGrupo";
            this.edtGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtGrupo.Size = new System.Drawing.Size(681, 28);
            this.edtGrupo.StyleController = this.dataLayoutControl1;
            this.edtGrupo.TabIndex = 128;
            // 
            // cbPDV
            // 
            this.cbPDV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Pdv", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPDV.Location = new System.Drawing.Point(1219, 36);
            this.cbPDV.Margin = new System.Windows.Forms.Padding(4);
            this.cbPDV.MenuManager = this.barra;
            this.cbPDV.Name = "cbPDV";
            this.cbPDV.Properties.Caption = "para PDV.";
            this.cbPDV.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbPDV.Size = new System.Drawing.Size(285, 30);
            this.cbPDV.StyleController = this.dataLayoutControl1;
            this.cbPDV.TabIndex = 120;
            // 
            // BalanceteContabilEntrada
            // 
            this.BalanceteContabilEntrada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "BalanceteContabilEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BalanceteContabilEntrada.Location = new System.Drawing.Point(1123, 284);
            this.BalanceteContabilEntrada.Margin = new System.Windows.Forms.Padding(5);
            this.BalanceteContabilEntrada.MenuManager = this.barra;
            this.BalanceteContabilEntrada.Name = "BalanceteContabilEntrada";
            this.BalanceteContabilEntrada.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BalanceteContabilEntrada.Size = new System.Drawing.Size(532, 26);
            this.BalanceteContabilEntrada.StyleController = this.dataLayoutControl1;
            this.BalanceteContabilEntrada.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2643, 291);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grupo_id_Label,
            this.tipo_mov_rendafixa_Label,
            this.cfop_ce_Label,
            this.cfop_cs_Label,
            this.tipo_mov_pdv_Label,
            this.tipo_mov_finnfe_Label});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(2643, 131);
            // 
            // grupo_id_Label
            // 
            this.grupo_id_Label.Control = this.edtGrupo;
            this.grupo_id_Label.Location = new System.Drawing.Point(0, 80);
            this.grupo_id_Label.Name = "grupo_id_Label";
            this.grupo_id_Label.Size = new System.Drawing.Size(1127, 51);
            this.grupo_id_Label.Text = "grupo_id_Label";
            this.grupo_id_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.grupo_id_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tipo_mov_rendafixa_Label
            // 
            this.tipo_mov_rendafixa_Label.Control = this.chkRendaFixa;
            this.tipo_mov_rendafixa_Label.Location = new System.Drawing.Point(0, 0);
            this.tipo_mov_rendafixa_Label.Name = "tipo_mov_rendafixa_Label";
            this.tipo_mov_rendafixa_Label.Size = new System.Drawing.Size(1127, 40);
            this.tipo_mov_rendafixa_Label.Text = "tipo_mov_rendafixa_Label";
            this.tipo_mov_rendafixa_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.tipo_mov_rendafixa_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cfop_ce_Label
            // 
            this.cfop_ce_Label.Control = this.cbCfopEntrada;
            this.cfop_ce_Label.Location = new System.Drawing.Point(1127, 40);
            this.cfop_ce_Label.Name = "cfop_ce_Label";
            this.cfop_ce_Label.Size = new System.Drawing.Size(1516, 40);
            this.cfop_ce_Label.Text = "Label1";
            this.cfop_ce_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.cfop_ce_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cfop_cs_Label
            // 
            this.cfop_cs_Label.Control = this.cbCfopSaida;
            this.cfop_cs_Label.Location = new System.Drawing.Point(0, 40);
            this.cfop_cs_Label.Name = "cfop_cs_Label";
            this.cfop_cs_Label.Size = new System.Drawing.Size(1127, 40);
            this.cfop_cs_Label.Text = "cfop_cs_Label";
            this.cfop_cs_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.cfop_cs_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tipo_mov_pdv_Label
            // 
            this.tipo_mov_pdv_Label.Control = this.cbPDV;
            this.tipo_mov_pdv_Label.Location = new System.Drawing.Point(1127, 0);
            this.tipo_mov_pdv_Label.Name = "tipo_mov_pdv_Label";
            this.tipo_mov_pdv_Label.Size = new System.Drawing.Size(1516, 40);
            this.tipo_mov_pdv_Label.Text = "tipo_mov_pdv_Label";
            this.tipo_mov_pdv_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.tipo_mov_pdv_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 131);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.grpFinanceiro;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(2643, 160);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpFinanceiro,
            this.groupBox1});
            // 
            // grpFinanceiro
            // 
            this.grpFinanceiro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.tipo_mov_pagamento_lci,
            this.pagamento_layoutControlItem,
            this.layoutControlItem6,
            this.layoutControlItem3});
            this.grpFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.grpFinanceiro.Name = "grpFinanceiro";
            this.grpFinanceiro.Size = new System.Drawing.Size(2622, 113);
            this.grpFinanceiro.Text = "Configurações Financeiro";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(337, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(2285, 113);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tipo_mov_pagamento_lci
            // 
            this.tipo_mov_pagamento_lci.Control = this.chkRecebimento;
            this.tipo_mov_pagamento_lci.Location = new System.Drawing.Point(0, 0);
            this.tipo_mov_pagamento_lci.Name = "tipo_mov_pagamento_lci";
            this.tipo_mov_pagamento_lci.Size = new System.Drawing.Size(337, 28);
            this.tipo_mov_pagamento_lci.TextSize = new System.Drawing.Size(0, 0);
            this.tipo_mov_pagamento_lci.TextVisible = false;
            // 
            // pagamento_layoutControlItem
            // 
            this.pagamento_layoutControlItem.Control = this.cbVendasParceladas;
            this.pagamento_layoutControlItem.Location = new System.Drawing.Point(0, 28);
            this.pagamento_layoutControlItem.Name = "pagamento_layoutControlItem";
            this.pagamento_layoutControlItem.Size = new System.Drawing.Size(337, 28);
            this.pagamento_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.pagamento_layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkGerarFinanceiro;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(337, 28);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbFinalidade;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(337, 29);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem3});
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2622, 113);
            this.groupBox1.Text = "Balancete contabil";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.BalanceteContabilEntrada;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(338, 113);
            this.layoutControlItem2.Text = "Entrada";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(160, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(338, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(2284, 113);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkFinalidadeNfe
            // 
            this.chkFinalidadeNfe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "FinalidadeNfe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkFinalidadeNfe.Location = new System.Drawing.Point(1219, 114);
            this.chkFinalidadeNfe.MenuManager = this.barra;
            this.chkFinalidadeNfe.Name = "chkFinalidadeNfe";
            this.chkFinalidadeNfe.Properties.Caption = "Finalidade NFe";
            this.chkFinalidadeNfe.Size = new System.Drawing.Size(323, 28);
            this.chkFinalidadeNfe.StyleController = this.dataLayoutControl1;
            this.chkFinalidadeNfe.TabIndex = 145;
            // 
            // tipo_mov_finnfe_Label
            // 
            this.tipo_mov_finnfe_Label.Control = this.chkFinalidadeNfe;
            this.tipo_mov_finnfe_Label.Location = new System.Drawing.Point(1127, 80);
            this.tipo_mov_finnfe_Label.Name = "tipo_mov_finnfe_Label";
            this.tipo_mov_finnfe_Label.Size = new System.Drawing.Size(1516, 51);
            this.tipo_mov_finnfe_Label.Text = "tipo_mov_finnfe_Label";
            this.tipo_mov_finnfe_Label.TextLocation = DevExpress.Utils.Locations.Top;
            this.tipo_mov_finnfe_Label.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmTipoMovimentacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.ClientSize = new System.Drawing.Size(1916, 885);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "frmTipoMovimentacao";
            this.Text = "CFOPs";
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFinalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVendasParceladas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecebimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRendaFixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCfopEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCfopSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceteContabilEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupo_id_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_rendafixa_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_ce_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_cs_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_pdv_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_pagamento_lci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamento_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinalidadeNfe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipo_mov_finnfe_Label)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkRendaFixa;
        private DevExpress.XtraEditors.CheckEdit cbCfopEntrada;
        private DevExpress.XtraEditors.CheckEdit cbCfopSaida;
        private DevExpress.XtraEditors.TextEdit edtGrupo;
        private DevExpress.XtraEditors.CheckEdit cbPDV;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem grupo_id_Label;
        private DevExpress.XtraLayout.LayoutControlItem tipo_mov_rendafixa_Label;
        private DevExpress.XtraLayout.LayoutControlItem cfop_ce_Label;
        private DevExpress.XtraLayout.LayoutControlItem cfop_cs_Label;
        private DevExpress.XtraLayout.LayoutControlItem tipo_mov_pdv_Label;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup grpFinanceiro;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit cbVendasParceladas;
        private DevExpress.XtraEditors.CheckEdit chkRecebimento;
        private DevExpress.XtraLayout.LayoutControlItem tipo_mov_pagamento_lci;
        private DevExpress.XtraLayout.LayoutControlItem pagamento_layoutControlItem;
        private DevExpress.XtraEditors.CheckEdit chkGerarFinanceiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupBox1;
        private DevExpress.XtraEditors.TextEdit BalanceteContabilEntrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit cbFinalidade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkFinalidadeNfe;
        private DevExpress.XtraLayout.LayoutControlItem tipo_mov_finnfe_Label;
    }
}
