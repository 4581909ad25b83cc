namespace Gestor.TelasRelatorios.Estoque
{
    partial class frmFiltroListaCompraAnalitico
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se os recursos gerenciados devem ser descartados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.cbAgrupamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.FornecedorFiltro = new Gestor.Controles.CheckedComboBoxFilter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAgrupamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.IdListaFiltroPeriodo = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(3, 3);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(1);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(140, 122);
            this.filtroPeriodo.TabIndex = 1;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.cbAgrupamento);
            this.groupControl8.Location = new System.Drawing.Point(159, 3);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(149, 66);
            this.groupControl8.TabIndex = 35;
            this.groupControl8.Text = "Ordenar por";
            // 
            // cbAgrupamento
            // 
            this.cbAgrupamento.EditValue = "Nome Fantasia";
            this.cbAgrupamento.Location = new System.Drawing.Point(8, 22);
            this.cbAgrupamento.Name = "cbAgrupamento";
            this.cbAgrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAgrupamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAgrupamento.Size = new System.Drawing.Size(134, 20);
            this.cbAgrupamento.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.FornecedorFiltro);
            this.groupControl2.Location = new System.Drawing.Point(159, 75);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(337, 50);
            this.groupControl2.TabIndex = 34;
            this.groupControl2.Text = "Fornecedor";
            // 
            // FornecedorFiltro
            // 
            this.FornecedorFiltro.Campo = "";
            this.FornecedorFiltro.IdLoja = "";
            this.FornecedorFiltro.ListaFiltro = null;
            this.FornecedorFiltro.Location = new System.Drawing.Point(5, 20);
            this.FornecedorFiltro.Model = null;
            this.FornecedorFiltro.Name = "FornecedorFiltro";
            this.FornecedorFiltro.Pesquisa = null;
            this.FornecedorFiltro.Size = new System.Drawing.Size(327, 24);
            this.FornecedorFiltro.TabIndex = 0;
            // 
            // frmFiltroListaCompraAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 131);
            this.Controls.Add(this.groupControl8);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroListaCompraAnalitico";
            this.Text = "Filtro para lista de compra analítico";
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAgrupamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Controles.FiltroPeriodo filtroPeriodo;
        public DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbAgrupamento;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private Controles.CheckedComboBoxFilter FornecedorFiltro;

    }
}
