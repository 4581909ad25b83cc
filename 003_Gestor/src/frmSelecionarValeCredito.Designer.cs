using Singletons;

namespace Gestor
{
    partial class frmSelecionarValeCredito
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ValeGrid = new DevExpress.XtraGrid.GridControl();
            this.ValeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassificacaoInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblArgumento = new System.Windows.Forms.Label();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.btnFecharPesquisaValeCredito = new DevExpress.XtraEditors.SimpleButton();
            this.lblAjuda = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ValeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ValeGrid
            // 
            this.ValeGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(20260), IntConstants.GetIndex(20264), IntConstants.GetIndex(20268), IntConstants.GetIndex(20272));
            this.ValeGrid.Location = new System.Drawing.Point(IntConstants.GetIndex(20276), IntConstants.GetIndex(20280));
            this.ValeGrid.MainView = this.ValeGridView;
            this.ValeGrid.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(20284), IntConstants.GetIndex(20288), IntConstants.GetIndex(20292), IntConstants.GetIndex(20296));
            this.ValeGrid.Name = "ValeGrid";
            this.ValeGrid.Size = new System.Drawing.Size(IntConstants.GetIndex(20300), IntConstants.GetIndex(20304));
            this.ValeGrid.TabIndex = IntConstants.GetIndex(20308);
            this.ValeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ValeGridView});
            this.ValeGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPessoa_KeyDown);
            this.ValeGrid.DoubleClick += new System.EventHandler(this.gridValeCredito_DoubleClick);
            // 
            // ValeGridView
            // 
            this.ValeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPessoa,
            this.colDetalhe,
            this.colClassificacaoInterna});
            this.ValeGridView.GridControl = this.ValeGrid;
            this.ValeGridView.Name = "ValeGridView";
            this.ValeGridView.OptionsBehavior.Editable = IntConstants.GetIndex(20340) != 0;
            this.ValeGridView.OptionsBehavior.ReadOnly = IntConstants.GetIndex(20344) != 0;
            this.ValeGridView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(20348) != 0;
            this.ValeGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvValeCreditoSelecionado_KeyDown);
            // 
            // colId
            // 
            this.colId.Caption = StringTable.GetString(16533);
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = IntConstants.GetIndex(20352) != 0;
            this.colId.VisibleIndex = IntConstants.GetIndex(20356);
            this.colId.Width = IntConstants.GetIndex(20360);
            // 
            // colPessoa
            // 
            this.colPessoa.Caption = "Pessoa";
            this.colPessoa.FieldName = "Pessoa";
            this.colPessoa.Name = "colPessoa";
            this.colPessoa.Visible = IntConstants.GetIndex(20364) != 0;
            this.colPessoa.VisibleIndex = IntConstants.GetIndex(20368);
            this.colPessoa.Width = IntConstants.GetIndex(20372);
            // 
            // colDetalhe
            // 
            this.colDetalhe.Caption = StringTable.GetString(31508);
            this.colDetalhe.FieldName = StringTable.GetString(31508);
            this.colDetalhe.Name = "colDetalhe";
            this.colDetalhe.Visible = IntConstants.GetIndex(20376) != 0;
            this.colDetalhe.VisibleIndex = IntConstants.GetIndex(20380);
            this.colDetalhe.Width = IntConstants.GetIndex(20384);
            // 
            // colClassificacaoInterna
            // 
            this.colClassificacaoInterna.Caption = StringTable.GetString(33781);
            this.colClassificacaoInterna.FieldName = "ClassificacaoInterna";
            this.colClassificacaoInterna.Name = "colClassificacaoInterna";
            this.colClassificacaoInterna.Visible = IntConstants.GetIndex(20388) != 0;
            this.colClassificacaoInterna.VisibleIndex = IntConstants.GetIndex(20392);
            this.colClassificacaoInterna.Width = IntConstants.GetIndex(20396);
            // 
            // lblArgumento
            // 
            this.lblArgumento.AutoSize = IntConstants.GetIndex(20400) != 0;
            this.lblArgumento.Location = new System.Drawing.Point(IntConstants.GetIndex(20404), IntConstants.GetIndex(20408));
            this.lblArgumento.Name = "lblArgumento";
            this.lblArgumento.Size = new System.Drawing.Size(IntConstants.GetIndex(20412), IntConstants.GetIndex(20416));
            this.lblArgumento.TabIndex = IntConstants.GetIndex(20420);
            this.lblArgumento.Text = StringTable.GetString(44309);
            // 
            // SearchBox
            // 
            this.SearchBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SearchBox.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(20428), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(IntConstants.GetIndex(20440))));
            this.SearchBox.Location = new System.Drawing.Point(IntConstants.GetIndex(20444), IntConstants.GetIndex(20448));
            this.SearchBox.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(20452), IntConstants.GetIndex(20456), IntConstants.GetIndex(20460), IntConstants.GetIndex(20464));
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(IntConstants.GetIndex(20468), IntConstants.GetIndex(20472));
            this.SearchBox.TabIndex = IntConstants.GetIndex(20476);
            this.SearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArgumentoPesqValeCredito_KeyDown);
            // 
            // btnFecharPesquisaValeCredito
            // 
            this.btnFecharPesquisaValeCredito.Location = new System.Drawing.Point(IntConstants.GetIndex(20480), IntConstants.GetIndex(20484));
            this.btnFecharPesquisaValeCredito.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(20488), IntConstants.GetIndex(20492), IntConstants.GetIndex(20496), IntConstants.GetIndex(20500));
            this.btnFecharPesquisaValeCredito.Name = "btnFecharPesquisaValeCredito";
            this.btnFecharPesquisaValeCredito.Size = new System.Drawing.Size(IntConstants.GetIndex(20504), IntConstants.GetIndex(20508));
            this.btnFecharPesquisaValeCredito.TabIndex = IntConstants.GetIndex(20512);
            this.btnFecharPesquisaValeCredito.Text = StringTable.GetString(42289);
            this.btnFecharPesquisaValeCredito.Click += new System.EventHandler(this.btnFecharPesquisaValeCredito_Click);
            // 
            // lblAjuda
            // 
            this.lblAjuda.AutoSize = IntConstants.GetIndex(20516) != 0;
            this.lblAjuda.Location = new System.Drawing.Point(IntConstants.GetIndex(20520), IntConstants.GetIndex(20524));
            this.lblAjuda.Name = "lblAjuda";
            this.lblAjuda.Size = new System.Drawing.Size(IntConstants.GetIndex(20528), IntConstants.GetIndex(20532));
            this.lblAjuda.TabIndex = IntConstants.GetIndex(20536);
            this.lblAjuda.Text = StringTable.GetString(40430);
            // 
            // frmSelecionarValeCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(20540), IntConstants.GetFloat(20544));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(20552), IntConstants.GetIndex(20556));
            this.Controls.Add(this.btnFecharPesquisaValeCredito);
            this.Controls.Add(this.lblAjuda);
            this.Controls.Add(this.lblArgumento);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.ValeGrid);
            this.KeyPreview = IntConstants.GetIndex(20560) != 0;
            this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(20564), IntConstants.GetIndex(20568), IntConstants.GetIndex(20572), IntConstants.GetIndex(20576));
            this.Name = "frmSelecionarValeCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(44467);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pesquisar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ValeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValeGridView)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(20584) != 0);
            this.PerformLayout();
        }

        internal DevExpress.XtraGrid.GridControl ValeGrid;
        internal DevExpress.XtraGrid.Views.Grid.GridView ValeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalhe;
        private System.Windows.Forms.Label lblArgumento;
        internal System.Windows.Forms.TextBox SearchBox;
        private DevExpress.XtraEditors.SimpleButton btnFecharPesquisaValeCredito;
        private System.Windows.Forms.Label lblAjuda;
        private DevExpress.XtraGrid.Columns.GridColumn colClassificacaoInterna;
    }
}
