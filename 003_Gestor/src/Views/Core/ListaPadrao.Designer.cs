namespace Gestor.Views.Core
{
    partial class ListaPadrao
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
            this.components = new System.ComponentModel.Container();
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.gridRegistros = new DevExpress.XtraGrid.GridControl();
            this.bsDados = new System.Windows.Forms.BindingSource(this.components);
            this.gvRegistros = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = global::Gestor.Properties.Resources.Incluir;
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = global::Gestor.Properties.Resources.Editar;
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = global::Gestor.Properties.Resources.Excluir;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 24);
            this.pnlFiltro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(933, 62);
            this.pnlFiltro.TabIndex = 4;
            this.pnlFiltro.Visible = false;
            // 
            // gridRegistros
            // 
            this.gridRegistros.DataSource = this.bsDados;
            this.gridRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridRegistros.Location = new System.Drawing.Point(0, 86);
            this.gridRegistros.MainView = this.gvRegistros;
            this.gridRegistros.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridRegistros.Name = "gridRegistros";
            this.gridRegistros.Size = new System.Drawing.Size(933, 468);
            this.gridRegistros.TabIndex = 5;
            this.gridRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegistros});
            // 
            // gvRegistros
            // 
            this.gvRegistros.DetailHeight = 431;
            this.gvRegistros.GridControl = this.gridRegistros;
            this.gvRegistros.Name = "gvRegistros";
            this.gvRegistros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.OptionsBehavior.Editable = false;
            this.gvRegistros.OptionsBehavior.ReadOnly = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreFormatRules = true;
            // 
            // ListaPadrao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Controls.Add(this.gridRegistros);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "ListaPadrao";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ListaPadrao_FormClosed);
            this.Load += new System.EventHandler(this.ListaPadrao_Load);
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.Controls.SetChildIndex(this.gridRegistros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Panel pnlFiltro;
        public DevExpress.XtraGrid.GridControl gridRegistros;
        public DevExpress.XtraGrid.Views.Grid.GridView gvRegistros;
        public System.Windows.Forms.BindingSource bsDados;
    }
}
