namespace Gestor.Listagens
{
    partial class frmListaPlanoConta
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPlanoConta));
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.groupControlFiltro = new DevExpress.XtraEditors.GroupControl();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.tabControlProdutos = new DevExpress.XtraTab.XtraTabControl();
            this.tabTreeList = new DevExpress.XtraTab.XtraTabPage();
            this.treeListGrupoPlanoConta = new DevExpress.XtraTreeList.TreeList();
            this.colDescricaoTreeList = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabGridView = new DevExpress.XtraTab.XtraTabPage();
            this.grdGrid = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlanoConta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltro)).BeginInit();
            this.groupControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProdutos)).BeginInit();
            this.tabControlProdutos.SuspendLayout();
            this.tabTreeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListGrupoPlanoConta)).BeginInit();
            this.tabGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoConta)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.groupControlFiltro);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltro.Location = new System.Drawing.Point(0, 40);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panelFiltro.Size = new System.Drawing.Size(1000, 80);
            this.panelFiltro.TabIndex = 4;
            // 
            // groupControlFiltro
            // 
            this.groupControlFiltro.Controls.Add(this.btnPesquisar);
            this.groupControlFiltro.Controls.Add(this.txtDescricao);
            this.groupControlFiltro.Controls.Add(this.lblDescricao);
            this.groupControlFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlFiltro.Location = new System.Drawing.Point(5, 5);
            this.groupControlFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlFiltro.Name = "groupControlFiltro";
            this.groupControlFiltro.Size = new System.Drawing.Size(990, 70);
            this.groupControlFiltro.TabIndex = 0;
            this.groupControlFiltro.Text = "Filtro";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.ImageOptions.Image = global::Gestor.Properties.Resources.search_16x16;
            this.btnPesquisar.Location = new System.Drawing.Point(420, 32);
            this.btnPesquisar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 26);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(80, 34);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescricao.MenuManager = this.barManager1;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(330, 22);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 37);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(62, 16);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // tabControlProdutos
            // 
            this.tabControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProdutos.Location = new System.Drawing.Point(0, 120);
            this.tabControlProdutos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlProdutos.Name = "tabControlProdutos";
            this.tabControlProdutos.SelectedTabPage = this.tabTreeList;
            this.tabControlProdutos.Size = new System.Drawing.Size(1000, 480);
            this.tabControlProdutos.TabIndex = 5;
            this.tabControlProdutos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTreeList,
            this.tabGridView});
            // 
            // tabTreeList
            // 
            this.tabTreeList.Controls.Add(this.treeListGrupoPlanoConta);
            this.tabTreeList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTreeList.Name = "tabTreeList";
            this.tabTreeList.Size = new System.Drawing.Size(998, 451);
            this.tabTreeList.Text = "Árvore";
            // 
            // treeListGrupoPlanoConta
            // 
            this.treeListGrupoPlanoConta.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDescricaoTreeList});
            this.treeListGrupoPlanoConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListGrupoPlanoConta.Location = new System.Drawing.Point(0, 0);
            this.treeListGrupoPlanoConta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeListGrupoPlanoConta.MinWidth = 23;
            this.treeListGrupoPlanoConta.Name = "treeListGrupoPlanoConta";
            this.treeListGrupoPlanoConta.OptionsBehavior.Editable = false;
            this.treeListGrupoPlanoConta.OptionsBehavior.ReadOnly = true;
            this.treeListGrupoPlanoConta.Size = new System.Drawing.Size(998, 451);
            this.treeListGrupoPlanoConta.TabIndex = 0;
            this.treeListGrupoPlanoConta.TreeLevelWidth = 21;
            this.treeListGrupoPlanoConta.DoubleClick += new System.EventHandler(this.treeListGrupoPlanoConta_DoubleClick);
            // 
            // colDescricaoTreeList
            // 
            this.colDescricaoTreeList.Caption = "Plano de Contas";
            this.colDescricaoTreeList.FieldName = "DSC_PLANO_CONTA";
            this.colDescricaoTreeList.MinWidth = 23;
            this.colDescricaoTreeList.Name = "colDescricaoTreeList";
            this.colDescricaoTreeList.Visible = true;
            this.colDescricaoTreeList.VisibleIndex = 0;
            this.colDescricaoTreeList.Width = 400;
            // 
            // tabGridView
            // 
            this.tabGridView.Controls.Add(this.grdGrid);
            this.tabGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabGridView.Name = "tabGridView";
            this.tabGridView.Size = new System.Drawing.Size(998, 451);
            this.tabGridView.Text = "Lista";
            // 
            // grdGrid
            // 
            this.grdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGrid.Location = new System.Drawing.Point(0, 0);
            this.grdGrid.MainView = this.gridViewPlanoConta;
            this.grdGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGrid.MenuManager = this.barManager1;
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.Size = new System.Drawing.Size(998, 451);
            this.grdGrid.TabIndex = 0;
            this.grdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanoConta});
            this.grdGrid.DoubleClick += new System.EventHandler(this.grdGrid_DoubleClick);
            // 
            // gridViewPlanoConta
            // 
            this.gridViewPlanoConta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gridViewPlanoConta.DetailHeight = 431;
            this.gridViewPlanoConta.GridControl = this.grdGrid;
            this.gridViewPlanoConta.Name = "gridViewPlanoConta";
            this.gridViewPlanoConta.OptionsBehavior.Editable = false;
            this.gridViewPlanoConta.OptionsBehavior.ReadOnly = true;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "COD_PLANO_CONTA";
            this.colCodigo.MinWidth = 23;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "DSC_PLANO_CONTA";
            this.colDescricao.MinWidth = 23;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 400;
            // 
            // frmListaPlanoConta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControlProdutos);
            this.Controls.Add(this.panelFiltro);
            this.Name = "frmListaPlanoConta";
            this.Text = "Plano de Contas";
            this.Controls.SetChildIndex(this.panelFiltro, 0);
            this.Controls.SetChildIndex(this.tabControlProdutos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltro)).EndInit();
            this.groupControlFiltro.ResumeLayout(false);
            this.groupControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProdutos)).EndInit();
            this.tabControlProdutos.ResumeLayout(false);
            this.tabTreeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListGrupoPlanoConta)).EndInit();
            this.tabGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanoConta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelFiltro;
        private DevExpress.XtraEditors.GroupControl groupControlFiltro;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraTab.XtraTabControl tabControlProdutos;
        private DevExpress.XtraTab.XtraTabPage tabTreeList;
        private DevExpress.XtraTreeList.TreeList treeListGrupoPlanoConta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescricaoTreeList;
        private DevExpress.XtraTab.XtraTabPage tabGridView;
        private DevExpress.XtraGrid.GridControl grdGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanoConta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    }
}
