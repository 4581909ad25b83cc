namespace Gestor {
    partial class frmExpedicao {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraGrid.GridControl();
            this.Matriz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RAZAOSOCIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_VALORTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OBSERVACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BL_MOTORISTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Matriz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(100, 100);
            // 
            // layoutControl
            // 
            this.layoutControl.DataSource = this.bindingSource;
            this.layoutControl.Location = new System.Drawing.Point(12, 116);
            this.layoutControl.MainView = this.Matriz;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Size = new System.Drawing.Size(1129, 437);
            this.layoutControl.TabIndex = 3;
            this.layoutControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Matriz});
            // 
            // Matriz
            // 
            this.Matriz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_MOTORISTA,
            this.BL_CODIGO,
            this.BL_RAZAOSOCIAL,
            this.BL_VALORTOTAL,
            this.BL_OBSERVACAO});
            this.Matriz.GridControl = this.layoutControl;
            this.Matriz.Name = "Matriz";
            this.Matriz.OptionsView.ShowGroupPanel = false;
            // 
            // BL_CODIGO
            // 
            this.BL_CODIGO.Caption = "Pedido";
            this.BL_CODIGO.FieldName = "Codigo";
            this.BL_CODIGO.Name = "BL_CODIGO";
            this.BL_CODIGO.OptionsColumn.AllowEdit = false;
            this.BL_CODIGO.OptionsColumn.AllowFocus = false;
            this.BL_CODIGO.Visible = true;
            this.BL_CODIGO.VisibleIndex = 0;
            this.BL_CODIGO.Width = 120;
            // 
            // BL_RAZAOSOCIAL
            // 
            this.BL_RAZAOSOCIAL.Caption = "Cliente";
            this.BL_RAZAOSOCIAL.FieldName = "Cliente.RazaoSocial";
            this.BL_RAZAOSOCIAL.Name = "BL_RAZAOSOCIAL";
            this.BL_RAZAOSOCIAL.OptionsColumn.AllowEdit = false;
            this.BL_RAZAOSOCIAL.OptionsColumn.AllowFocus = false;
            this.BL_RAZAOSOCIAL.Visible = true;
            this.BL_RAZAOSOCIAL.VisibleIndex = 1;
            this.BL_RAZAOSOCIAL.Width = 250;
            // 
            // BL_VALORTOTAL
            // 
            this.BL_VALORTOTAL.Caption = "Total";
            this.BL_VALORTOTAL.FieldName = "ValorTotal";
            this.BL_VALORTOTAL.Name = "BL_VALORTOTAL";
            this.BL_VALORTOTAL.OptionsColumn.AllowEdit = false;
            this.BL_VALORTOTAL.OptionsColumn.AllowFocus = false;
            this.BL_VALORTOTAL.Visible = true;
            this.BL_VALORTOTAL.VisibleIndex = 4;
            this.BL_VALORTOTAL.Width = 115;
            // 
            // BL_OBSERVACAO
            // 
            this.BL_OBSERVACAO.Caption = "Observação de Expedição";
            this.BL_OBSERVACAO.FieldName = "ObservacaoComunicacao";
            this.BL_OBSERVACAO.Name = "BL_OBSERVACAO";
            this.BL_OBSERVACAO.OptionsColumn.AllowEdit = false;
            this.BL_OBSERVACAO.OptionsColumn.AllowFocus = false;
            this.BL_OBSERVACAO.Visible = true;
            this.BL_OBSERVACAO.VisibleIndex = 5;
            this.BL_OBSERVACAO.Width = 500;
            // 
            // simpleButtonExcluir
            // 
            this.simpleButtonExcluir.Image = global::Gestor.Properties.Resources.Concluir;
            this.simpleButtonExcluir.Location = new System.Drawing.Point(1018, 27);
            this.simpleButtonExcluir.Name = "simpleButtonExcluir";
            this.simpleButtonExcluir.Size = new System.Drawing.Size(123, 30);
            this.simpleButtonExcluir.TabIndex = 32;
            this.simpleButtonExcluir.Text = "Concluir Pedido";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Gestor.Modelos.Orcamento);
            // 
            // BL_MOTORISTA
            // 
            this.BL_MOTORISTA.FieldName = "Motorista.RazaoSocial";
            this.BL_MOTORISTA.Name = "BL_MOTORISTA";
            this.BL_MOTORISTA.Visible = true;
            this.BL_MOTORISTA.VisibleIndex = 3;
            this.BL_MOTORISTA.Width = 250;
            // 
            // simpleButtonImprimir
            // 
            this.simpleButtonImprimir.Image = global::Gestor.Properties.Resources.Imprimir;
            this.simpleButtonImprimir.Location = new System.Drawing.Point(889, 27);
            this.simpleButtonImprimir.Name = "simpleButtonImprimir";
            this.simpleButtonImprimir.Size = new System.Drawing.Size(123, 30);
            this.simpleButtonImprimir.TabIndex = 33;
            this.simpleButtonImprimir.Text = "Imprimir Manifesto";
            this.simpleButtonImprimir.Click += new System.EventHandler(this.simpleButtonImprimir_Click);
            // 
            // frmExpedicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1153, 579);
            this.Controls.Add(this.simpleButtonImprimir);
            this.Controls.Add(this.simpleButtonExcluir);
            this.Controls.Add(this.layoutControl);
            this.Name = "frmExpedicao";
            this.Text = "Expedição";
            this.Load += new System.EventHandler(this.frmExpedicao_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.layoutControl, 0);
            this.Controls.SetChildIndex(this.simpleButtonExcluir, 0);
            this.Controls.SetChildIndex(this.simpleButtonImprimir, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Matriz)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraGrid.GridControl layoutControl;
        private DevExpress.XtraGrid.Views.Grid.GridView Matriz;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RAZAOSOCIAL;
        private DevExpress.XtraGrid.Columns.GridColumn BL_VALORTOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OBSERVACAO;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExcluir;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MOTORISTA;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImprimir;
    }
}
