namespace Gestor.TelasRelatorios
{
    partial class frmRelMovimentacaoProduto
    {
        private System.ComponentModel.IContainer components = null;

        private Gestor.Controles.FiltroPeriodo periodFilter;
        private System.Windows.Forms.BindingSource bindingSourceProduto;
        private DevExpress.XtraEditors.GroupControl gbFiltros;
        private System.Windows.Forms.Label lblSituacao;
        private Gestor.Controles.CheckedComboBoxFilter ccbSituacao;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelMovimentacaoProduto));
            this.periodFilter = new Gestor.Controles.FiltroPeriodo();
            this.bindingSourceProduto = new System.Windows.Forms.BindingSource(this.components);
            this.gbFiltros = new DevExpress.XtraEditors.GroupControl();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.ccbSituacao = new Gestor.Controles.CheckedComboBoxFilter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFiltros)).BeginInit();
            this.gbFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodFilter
            // 
            this.periodFilter.TipoIntervalo = 0;
            this.periodFilter.Location = new System.Drawing.Point(10, 30);
            this.periodFilter.Name = "periodFilter";
            this.periodFilter.Size = new System.Drawing.Size(216, 66);
            this.periodFilter.TabIndex = 0;
            // 
            // bindingSourceProduto
            // 
            this.bindingSourceProduto.DataSource = typeof(Gestor.Modelos.Produto);
            // 
            // gbFiltros
            // 
            this.gbFiltros.BackColor = System.Drawing.Color.Transparent;
            this.gbFiltros.Controls.Add(this.ccbSituacao);
            this.gbFiltros.Controls.Add(this.lblSituacao);
            this.gbFiltros.Location = new System.Drawing.Point(10, 102);
            this.gbFiltros.Name = "gbFiltros";
            this.gbFiltros.Size = new System.Drawing.Size(468, 170);
            this.gbFiltros.TabIndex = 1;
            this.gbFiltros.Text = "FILTROS";
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(18, 30);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(56, 15);
            this.lblSituacao.TabIndex = 0;
            this.lblSituacao.Text = "Situação:";
            // 
            // ccbSituacao
            // 
            this.ccbSituacao.DisplayMember = null;
            this.ccbSituacao.ValueMember = null;
            this.ccbSituacao.Location = new System.Drawing.Point(84, 26);
            this.ccbSituacao.Modelo = null;
            this.ccbSituacao.Name = "ccbSituacao";
            this.ccbSituacao.Opcoes = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbSituacao.Opcoes")));
            this.ccbSituacao.Size = new System.Drawing.Size(371, 23);
            this.ccbSituacao.TabIndex = 1;
            this.ccbSituacao.UsarTodos = true;
            // 
            // frmRelMovimentacaoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(490, 287);
            this.Controls.Add(this.gbFiltros);
            this.Controls.Add(this.periodFilter);
            this.Name = "frmRelMovimentacaoProduto";
            this.Load += new System.EventHandler(this.frmRelMovimentacaoProduto_Load);
            this.Controls.SetChildIndex(this.periodFilter, 0);
            this.Controls.SetChildIndex(this.gbFiltros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFiltros)).EndInit();
            this.gbFiltros.ResumeLayout(false);
            this.gbFiltros.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
