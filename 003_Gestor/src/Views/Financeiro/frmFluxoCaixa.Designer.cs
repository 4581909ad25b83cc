namespace Gestor.Views.Financeiro
{
    partial class frmFluxoCaixa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFiltros = new System.Windows.Forms.Panel();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.grpContaCorrente = new DevExpress.XtraEditors.GroupControl();
            this.cbContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.dtpPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.grdMovimentacoes = new DevExpress.XtraGrid.GridControl();
            this.grvMovimentacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConciliado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAguardandoConfirmacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpResumo = new DevExpress.XtraEditors.GroupControl();
            this.txtAguardandoConfirmacao = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalPagarPendente = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtConciliados = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalReceberPendente = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalReceber = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalPagar = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContaCorrente)).BeginInit();
            this.grpContaCorrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMovimentacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResumo)).BeginInit();
            this.grpResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAguardandoConfirmacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPendente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConciliados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReceberPendente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colValor
            // 
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.MinWidth = 25;
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.OptionsColumn.ReadOnly = true;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            this.colValor.Width = 120;
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.btnAtualizar);
            this.pnlFiltros.Controls.Add(this.grpContaCorrente);
            this.pnlFiltros.Controls.Add(this.dtpPeriodo);
            this.pnlFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltros.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltros.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFiltros.Name = "pnlFiltros";
            this.pnlFiltros.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlFiltros.Size = new System.Drawing.Size(1000, 72);
            this.pnlFiltros.TabIndex = 0;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtualizar.ImageOptions.ImageToTextIndent = 5;
            this.btnAtualizar.Location = new System.Drawing.Point(620, 24);
            this.btnAtualizar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(110, 30);
            this.btnAtualizar.TabIndex = 2;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // grpContaCorrente
            // 
            this.grpContaCorrente.Controls.Add(this.cbContaCorrente);
            this.grpContaCorrente.Location = new System.Drawing.Point(330, 6);
            this.grpContaCorrente.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpContaCorrente.Name = "grpContaCorrente";
            this.grpContaCorrente.Size = new System.Drawing.Size(280, 60);
            this.grpContaCorrente.TabIndex = 1;
            // 
            // cbContaCorrente
            // 
            this.cbContaCorrente.Location = new System.Drawing.Point(8, 30);
            this.cbContaCorrente.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbContaCorrente.Name = "cbContaCorrente";
            this.cbContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbContaCorrente.Size = new System.Drawing.Size(262, 20);
            this.cbContaCorrente.TabIndex = 0;
            this.cbContaCorrente.EditValueChanged += new System.EventHandler(this.cbContaCorrente_EditValueChanged);
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.Location = new System.Drawing.Point(6, 6);
            this.dtpPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.Size = new System.Drawing.Size(316, 60);
            this.dtpPeriodo.TabIndex = 0;
            // 
            // grdMovimentacoes
            // 
            this.grdMovimentacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMovimentacoes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdMovimentacoes.Location = new System.Drawing.Point(0, 182);
            this.grdMovimentacoes.MainView = this.grvMovimentacoes;
            this.grdMovimentacoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdMovimentacoes.Name = "grdMovimentacoes";
            this.grdMovimentacoes.Size = new System.Drawing.Size(1000, 418);
            this.grdMovimentacoes.TabIndex = 2;
            this.grdMovimentacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMovimentacoes});
            // 
            // grvMovimentacoes
            // 
            this.grvMovimentacoes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.grvMovimentacoes.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvMovimentacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colValor,
            this.colConciliado,
            this.colAguardandoConfirmacao});
            this.grvMovimentacoes.DetailHeight = 431;
            this.grvMovimentacoes.GridControl = this.grdMovimentacoes;
            this.grvMovimentacoes.Name = "grvMovimentacoes";
            this.grvMovimentacoes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMovimentacoes_RowCellStyle);
            // 
            // colDescricao
            // 
            this.colDescricao.MinWidth = 25;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.OptionsColumn.ReadOnly = true;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 400;
            // 
            // colConciliado
            // 
            this.colConciliado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConciliado.MinWidth = 25;
            this.colConciliado.Name = "colConciliado";
            this.colConciliado.OptionsColumn.AllowEdit = false;
            this.colConciliado.OptionsColumn.ReadOnly = true;
            this.colConciliado.Visible = true;
            this.colConciliado.VisibleIndex = 2;
            this.colConciliado.Width = 120;
            // 
            // colAguardandoConfirmacao
            // 
            this.colAguardandoConfirmacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAguardandoConfirmacao.MinWidth = 25;
            this.colAguardandoConfirmacao.Name = "colAguardandoConfirmacao";
            this.colAguardandoConfirmacao.OptionsColumn.AllowEdit = false;
            this.colAguardandoConfirmacao.OptionsColumn.ReadOnly = true;
            this.colAguardandoConfirmacao.Visible = true;
            this.colAguardandoConfirmacao.VisibleIndex = 3;
            this.colAguardandoConfirmacao.Width = 120;
            // 
            // grpResumo
            // 
            this.grpResumo.Controls.Add(this.txtAguardandoConfirmacao);
            this.grpResumo.Controls.Add(this.txtTotalPagarPendente);
            this.grpResumo.Controls.Add(this.label1);
            this.grpResumo.Controls.Add(this.label2);
            this.grpResumo.Controls.Add(this.txtConciliados);
            this.grpResumo.Controls.Add(this.label3);
            this.grpResumo.Controls.Add(this.label4);
            this.grpResumo.Controls.Add(this.txtTotalReceberPendente);
            this.grpResumo.Controls.Add(this.label5);
            this.grpResumo.Controls.Add(this.label6);
            this.grpResumo.Controls.Add(this.txtTotalReceber);
            this.grpResumo.Controls.Add(this.label7);
            this.grpResumo.Controls.Add(this.label8);
            this.grpResumo.Controls.Add(this.txtTotalPagar);
            this.grpResumo.Controls.Add(this.label9);
            this.grpResumo.Controls.Add(this.label10);
            this.grpResumo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpResumo.Location = new System.Drawing.Point(0, 72);
            this.grpResumo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpResumo.Name = "grpResumo";
            this.grpResumo.Size = new System.Drawing.Size(1000, 110);
            this.grpResumo.TabIndex = 1;
            // 
            // txtAguardandoConfirmacao
            // 
            this.txtAguardandoConfirmacao.Location = new System.Drawing.Point(12, 50);
            this.txtAguardandoConfirmacao.Name = "txtAguardandoConfirmacao";
            this.txtAguardandoConfirmacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAguardandoConfirmacao.Properties.ReadOnly = true;
            this.txtAguardandoConfirmacao.Size = new System.Drawing.Size(140, 20);
            this.txtAguardandoConfirmacao.TabIndex = 0;
            // 
            // txtTotalPagarPendente
            // 
            this.txtTotalPagarPendente.Location = new System.Drawing.Point(172, 50);
            this.txtTotalPagarPendente.Name = "txtTotalPagarPendente";
            this.txtTotalPagarPendente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalPagarPendente.Properties.ReadOnly = true;
            this.txtTotalPagarPendente.Size = new System.Drawing.Size(140, 20);
            this.txtTotalPagarPendente.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 3;
            // 
            // txtConciliados
            // 
            this.txtConciliados.Location = new System.Drawing.Point(332, 50);
            this.txtConciliados.Name = "txtConciliados";
            this.txtConciliados.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtConciliados.Properties.ReadOnly = true;
            this.txtConciliados.Size = new System.Drawing.Size(140, 20);
            this.txtConciliados.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(314, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(332, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            // 
            // txtTotalReceberPendente
            // 
            this.txtTotalReceberPendente.Location = new System.Drawing.Point(492, 50);
            this.txtTotalReceberPendente.Name = "txtTotalReceberPendente";
            this.txtTotalReceberPendente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalReceberPendente.Properties.ReadOnly = true;
            this.txtTotalReceberPendente.Size = new System.Drawing.Size(140, 20);
            this.txtTotalReceberPendente.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(492, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(474, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 9;
            // 
            // txtTotalReceber
            // 
            this.txtTotalReceber.Location = new System.Drawing.Point(652, 50);
            this.txtTotalReceber.Name = "txtTotalReceber";
            this.txtTotalReceber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalReceber.Properties.ReadOnly = true;
            this.txtTotalReceber.Size = new System.Drawing.Size(140, 20);
            this.txtTotalReceber.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(634, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(794, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 12;
            // 
            // txtTotalPagar
            // 
            this.txtTotalPagar.Location = new System.Drawing.Point(812, 50);
            this.txtTotalPagar.Name = "txtTotalPagar";
            this.txtTotalPagar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalPagar.Properties.ReadOnly = true;
            this.txtTotalPagar.Size = new System.Drawing.Size(140, 20);
            this.txtTotalPagar.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(652, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(812, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 15;
            // 
            // frmFluxoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grdMovimentacoes);
            this.Controls.Add(this.grpResumo);
            this.Controls.Add(this.pnlFiltros);
            this.Name = "frmFluxoCaixa";
            this.Load += new System.EventHandler(this.frmFluxoCaixa_Load);
            this.Controls.SetChildIndex(this.pnlFiltros, 0);
            this.Controls.SetChildIndex(this.grpResumo, 0);
            this.Controls.SetChildIndex(this.grdMovimentacoes, 0);
            this.pnlFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpContaCorrente)).EndInit();
            this.grpContaCorrente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMovimentacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResumo)).EndInit();
            this.grpResumo.ResumeLayout(false);
            this.grpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAguardandoConfirmacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPendente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConciliados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReceberPendente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPagar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFiltros;
        private Gestor.Controles.FiltroPeriodo dtpPeriodo;
        private DevExpress.XtraEditors.LookUpEdit cbContaCorrente;
        private DevExpress.XtraEditors.GroupControl grpContaCorrente;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraGrid.GridControl grdMovimentacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMovimentacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colConciliado;
        private DevExpress.XtraGrid.Columns.GridColumn colAguardandoConfirmacao;
        private DevExpress.XtraEditors.GroupControl grpResumo;
        private DevExpress.XtraEditors.TextEdit txtAguardandoConfirmacao;
        private DevExpress.XtraEditors.TextEdit txtTotalPagarPendente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtConciliados;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtTotalReceberPendente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtTotalReceber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtTotalPagar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
    }
}
