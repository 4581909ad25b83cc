namespace Gestor.TelasRelatorios.Financeiro
{
	partial class frmFiltroFluxoCaixa
	{
		private System.ComponentModel.IContainer components = null;
		private Gestor.Controles.FiltroPeriodo filtroPeriodo1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cmbAgrupamentos;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.CheckedComboBoxEdit cmbCaixa;
		private System.Windows.Forms.Label labelControl14;
		private System.Windows.Forms.Label labelControl1;
		private DevExpress.XtraEditors.LookUpEdit cmbCCusto;
		public DevExpress.XtraEditors.GroupControl groupMovimento;
		private Gestor.Controles.CheckedComboBoxFilter filtroMovimento;

		#region Designer generated code

		private void InitializeComponent()
		{
			this.filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cmbAgrupamentos = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.cmbCaixa = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelControl14 = new System.Windows.Forms.Label();
			this.labelControl1 = new System.Windows.Forms.Label();
			this.cmbCCusto = new DevExpress.XtraEditors.LookUpEdit();
			this.groupMovimento = new DevExpress.XtraEditors.GroupControl();
			this.filtroMovimento = new Gestor.Controles.CheckedComboBoxFilter();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAgrupamentos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCCusto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCaixa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupMovimento)).BeginInit();
			this.groupMovimento.SuspendLayout();
			this.SuspendLayout();
			// 
			// filtroPeriodo1
			// 
			this.filtroPeriodo1.IndicePeriodo = 0;
			this.filtroPeriodo1.Location = new System.Drawing.Point(14, 30);
			this.filtroPeriodo1.Margin = new System.Windows.Forms.Padding(4);
			this.filtroPeriodo1.Name = "filtroPeriodo1";
			this.filtroPeriodo1.Size = new System.Drawing.Size(345, 189);
			this.filtroPeriodo1.TabIndex = 1;
			this.filtroPeriodo1.Titulo = "Período";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.cmbAgrupamentos);
			this.groupControl1.Location = new System.Drawing.Point(14, 344);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(345, 50);
			this.groupControl1.TabIndex = 12;
			this.groupControl1.Text = "Agrupamento";
			// 
			// cmbAgrupamentos
			// 
			this.cmbAgrupamentos.Location = new System.Drawing.Point(5, 26);
			this.cmbAgrupamentos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cmbAgrupamentos.Name = "cmbAgrupamentos";
			this.cmbAgrupamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbAgrupamentos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbAgrupamentos.Size = new System.Drawing.Size(335, 20);
			this.cmbAgrupamentos.TabIndex = 0;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.cmbCCusto);
			this.groupControl2.Controls.Add(this.labelControl1);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Controls.Add(this.cmbCaixa);
			this.groupControl2.Location = new System.Drawing.Point(365, 30);
			this.groupControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(429, 75);
			this.groupControl2.TabIndex = 13;
			this.groupControl2.Text = "Financeiro";
			// 
			// cmbCaixa
			// 
			this.cmbCaixa.EditValue = "";
			this.cmbCaixa.Location = new System.Drawing.Point(87, 46);
			this.cmbCaixa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cmbCaixa.Name = "cmbCaixa";
			this.cmbCaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCaixa.Size = new System.Drawing.Size(337, 20);
			this.cmbCaixa.TabIndex = 1;
			// 
			// labelControl14
			// 
			this.labelControl14.AutoSize = false;
			this.labelControl14.Location = new System.Drawing.Point(33, 47);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(46, 19);
			this.labelControl14.TabIndex = 17;
			this.labelControl14.Text = "Conta:";
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSize = true;
			this.labelControl1.Location = new System.Drawing.Point(56, 26);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(23, 13);
			this.labelControl1.TabIndex = 13;
			this.labelControl1.Text = "Caixa";
			// 
			// cmbCCusto
			// 
			this.cmbCCusto.Location = new System.Drawing.Point(85, 25);
			this.cmbCCusto.Name = "cmbCCusto";
			this.cmbCCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCCusto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
			this.cmbCCusto.Properties.DisplayMember = "Nome";
			this.cmbCCusto.Properties.NullText = "";
			this.cmbCCusto.Properties.ValueMember = "Id";
			this.cmbCCusto.Size = new System.Drawing.Size(337, 20);
			this.cmbCCusto.TabIndex = 0;
			// 
			// groupMovimento
			// 
			this.groupMovimento.Controls.Add(this.filtroMovimento);
			this.groupMovimento.Location = new System.Drawing.Point(365, 115);
			this.groupMovimento.Name = "groupMovimento";
			this.groupMovimento.Size = new System.Drawing.Size(429, 79);
			this.groupMovimento.TabIndex = 19;
			this.groupMovimento.Text = "Movimentações";
			// 
			// filtroMovimento
			// 
			this.filtroMovimento.Caption = "Movimento";
			this.filtroMovimento.DisplayMember = "Descricao";
			this.filtroMovimento.EditValue = null;
			this.filtroMovimento.Location = new System.Drawing.Point(10, 24);
			this.filtroMovimento.Modelo = null;
			this.filtroMovimento.Name = "filtroMovimento";
			this.filtroMovimento.Pesquisa = null;
			this.filtroMovimento.Size = new System.Drawing.Size(413, 45);
			this.filtroMovimento.TabIndex = 0;
			// 
			// frmFiltroFluxoCaixa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(813, 447);
			this.Controls.Add(this.groupMovimento);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.filtroPeriodo1);
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "frmFiltroFluxoCaixa";
			this.Text = "Fluxo de Caixa";
			this.Load += new System.EventHandler(this.frmFiltroFluxoCaixa_Load);
			this.Controls.SetChildIndex(this.filtroPeriodo1, 0);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.Controls.SetChildIndex(this.groupControl2, 0);
			this.Controls.SetChildIndex(this.groupMovimento, 0);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbAgrupamentos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCCusto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCaixa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupMovimento)).EndInit();
			this.groupMovimento.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
