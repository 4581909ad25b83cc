namespace Gestor
{
    partial class frmNFePendente
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControlNFePendente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFePendente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMotivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAjustar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReprocessar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCorrigir;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFePendente));
            this.gridControlNFePendente = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFePendente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAjustar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReprocessar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCorrigir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFePendente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFePendente)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlNFePendente
            // 
            this.gridControlNFePendente.Location = new System.Drawing.Point(12, 12);
            this.gridControlNFePendente.MainView = this.gridViewNFePendente;
            this.gridControlNFePendente.Name = "gridControlNFePendente";
            this.gridControlNFePendente.Size = new System.Drawing.Size(640, 361);
            this.gridControlNFePendente.TabIndex = 0;
            this.gridControlNFePendente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFePendente});
            // 
            // gridViewNFePendente
            // 
            this.gridViewNFePendente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumero,
            this.gridColumnSerie,
            this.gridColumnValor,
            this.gridColumnMotivo,
            this.gridColumnCodigo});
            this.gridViewNFePendente.GridControl = this.gridControlNFePendente;
            this.gridViewNFePendente.Name = "gridViewNFePendente";
            this.gridViewNFePendente.OptionsBehavior.Editable = false;
            this.gridViewNFePendente.OptionsBehavior.ReadOnly = true;
            this.gridViewNFePendente.OptionsView.ColumnAutoWidth = false;
            this.gridViewNFePendente.DoubleClick += new System.EventHandler(this.gridViewNFePendente_DoubleClick);
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número NF";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 0;
            this.gridColumnNumero.Width = 116;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Série";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 1;
            this.gridColumnSerie.Width = 62;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor Total";
            this.gridColumnValor.FieldName = "ValorTotal";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 2;
            this.gridColumnValor.Width = 100;
            // 
            // gridColumnMotivo
            // 
            this.gridColumnMotivo.Caption = "Motivo";
            this.gridColumnMotivo.FieldName = "Motivo";
            this.gridColumnMotivo.Name = "gridColumnMotivo";
            this.gridColumnMotivo.Visible = true;
            this.gridColumnMotivo.VisibleIndex = 3;
            this.gridColumnMotivo.Width = 150;
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.Caption = "Codigo";
            this.gridColumnCodigo.FieldName = "Codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 4;
            this.gridColumnCodigo.Width = 150;

            // 
            // simpleButtonAjustar
            // 
            this.simpleButtonAjustar.Location = new System.Drawing.Point(12, 385);
            this.simpleButtonAjustar.Name = "simpleButtonAjustar";
            this.simpleButtonAjustar.Size = new System.Drawing.Size(156, 23);
            this.simpleButtonAjustar.TabIndex = 1;
            this.simpleButtonAjustar.Text = "Ajustar pelo Retorno";
            this.simpleButtonAjustar.Click += new System.EventHandler(this.simpleButtonAjustar_Click);

            // 
            // simpleButtonReprocessar
            // 
            this.simpleButtonReprocessar.Location = new System.Drawing.Point(178, 384);
            this.simpleButtonReprocessar.Name = "simpleButtonReprocessar";
            this.simpleButtonReprocessar.Size = new System.Drawing.Size(156, 23);
            this.simpleButtonReprocessar.TabIndex = 2;
            this.simpleButtonReprocessar.Text = "Enviar para Autorização";
            // 
            // simpleButtonCorrigir
            // 
            this.simpleButtonCorrigir.Location = new System.Drawing.Point(495, 385);
            this.simpleButtonCorrigir.Name = "simpleButtonCorrigir";
            this.simpleButtonCorrigir.Size = new System.Drawing.Size(157, 23);
            this.simpleButtonCorrigir.TabIndex = 3;
            this.simpleButtonCorrigir.Text = "Corrigir";
            // 
            // frmNFePendente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 420);
            this.Controls.Add(this.simpleButtonCorrigir);
            this.Controls.Add(this.simpleButtonReprocessar);
            this.Controls.Add(this.simpleButtonAjustar);
            this.Controls.Add(this.gridControlNFePendente);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFePendente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notas Fiscais Pendentes";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFePendente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFePendente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
