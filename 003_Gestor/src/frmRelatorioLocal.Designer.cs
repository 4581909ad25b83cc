namespace Gestor
{
    partial class frmRelatorioLocal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes 

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            RELATORIO = new DevExpress.XtraGrid.Columns.GridColumn();
            DESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            TIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox4 = new DevExpress.XtraEditors.GroupControl();
            cbExibicao = new DevExpress.XtraEditors.ComboBoxEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            txtNomeRelatorio = new DevExpress.XtraEditors.SearchLookUpEdit();
            bindingSourceRelatorios = new System.Windows.Forms.BindingSource(components);
            gridViewRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            RELATORIOS = new DevExpress.XtraGrid.Columns.GridColumn();
            ARQUIVO = new DevExpress.XtraGrid.Columns.GridColumn();
            lbDescRelatorio = new System.Windows.Forms.Label();
            lbPesquisa = new System.Windows.Forms.Label();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.imgLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox4).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbExibicao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNomeRelatorio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceRelatorios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRelatorios).BeginInit();
            SuspendLayout();
            // 
            // imgLogo
            // 
            imgLogo.Size = new System.Drawing.Size(432, 80);
            // 
            // gridControl
            // 
            gridControl.Location = new System.Drawing.Point(0, 78);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(432, 230);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { RELATORIO, DESCRICAO, TIPO });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(gridView_KeyDown);
            // 
            // RELATORIO
            // 
            RELATORIO.Caption = "Relatorio";
            RELATORIO.FieldName = "Relatorio";
            RELATORIO.Name = "RELATORIO";
            RELATORIO.OptionsColumn.AllowMove = false;
            RELATORIO.OptionsColumn.AllowShowHide = false;
            RELATORIO.Visible = true;
            RELATORIO.VisibleIndex = 0;
            RELATORIO.Width = 150;
            // 
            // DESCRICAO
            // 
            DESCRICAO.Caption = "Descrição";
            DESCRICAO.FieldName = "Descricao";
            DESCRICAO.Name = "DESCRICAO";
            DESCRICAO.OptionsColumn.AllowMove = false;
            DESCRICAO.OptionsColumn.AllowShowHide = false;
            DESCRICAO.Visible = true;
            DESCRICAO.VisibleIndex = 1;
            DESCRICAO.Width = 200;
            // 
            // TIPO
            // 
            TIPO.Caption = "Tipo";
            TIPO.FieldName = "Tipo";
            TIPO.Name = "TIPO";
            TIPO.OptionsColumn.AllowMove = false;
            TIPO.OptionsColumn.AllowShowHide = false;
            TIPO.Visible = true;
            TIPO.VisibleIndex = 2;
            TIPO.Width = 60;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(cbExibicao);
            groupBox4.Controls.Add(btnOK);
            groupBox4.Controls.Add(txtNomeRelatorio);
            groupBox4.Controls.Add(lbDescRelatorio);
            groupBox4.Controls.Add(lbPesquisa);
            groupBox4.Location = new System.Drawing.Point(0, 300);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(432, 85);
            groupBox4.TabIndex = 1;
            groupBox4.Text = "Opções";
            // 
            // cbExibicao
            // 
            cbExibicao.EditValue = "Visualizar";
            cbExibicao.Location = new System.Drawing.Point(255, 56);
            cbExibicao.Name = "cbExibicao";
            cbExibicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbExibicao.Properties.Items.AddRange(new object[] { "Visualizar", "Salvar em Excel", "Salvar em PDF", "Salvar em ODS", "Salvar em RTF", "Enviar para Impressora", "Opção 7", "Opção 8" });
            cbExibicao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbExibicao.Size = new System.Drawing.Size(100, 20);
            cbExibicao.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Image = global::Gestor.Properties.Resources.ok;
            btnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnOK.Location = new System.Drawing.Point(361, 54);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(66, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "&OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // txtNomeRelatorio
            // 
            txtNomeRelatorio.Location = new System.Drawing.Point(10, 56);
            txtNomeRelatorio.Name = "txtNomeRelatorio";
            txtNomeRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtNomeRelatorio.Properties.DataSource = bindingSourceRelatorios;
            txtNomeRelatorio.Properties.DisplayMember = "Arquivo";
            txtNomeRelatorio.Properties.ValueMember = "Self";
            txtNomeRelatorio.Properties.View = gridViewRelatorios;
            txtNomeRelatorio.Size = new System.Drawing.Size(239, 20);
            txtNomeRelatorio.TabIndex = 0;
            // 
            // bindingSourceRelatorios
            // 
            bindingSourceRelatorios.DataSource = typeof(Modelos.Relatorio);
            // 
            // gridViewRelatorios
            // 
            gridViewRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { RELATORIOS, ARQUIVO });
            gridViewRelatorios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewRelatorios.Name = "gridViewRelatorios";
            gridViewRelatorios.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewRelatorios.OptionsView.ShowGroupPanel = false;
            // 
            // RELATORIOS
            // 
            RELATORIOS.Caption = "Descrição";
            RELATORIOS.FieldName = "Descricao";
            RELATORIOS.Name = "RELATORIOS";
            RELATORIOS.Visible = true;
            RELATORIOS.VisibleIndex = 0;
            // 
            // ARQUIVO
            // 
            ARQUIVO.Caption = "Arquivo";
            ARQUIVO.FieldName = "Arquivo";
            ARQUIVO.Name = "ARQUIVO";
            ARQUIVO.Visible = true;
            ARQUIVO.VisibleIndex = 1;
            // 
            // lbDescRelatorio
            // 
            lbDescRelatorio.AutoSize = true;
            lbDescRelatorio.Location = new System.Drawing.Point(10, 40);
            lbDescRelatorio.Name = "lbDescRelatorio";
            lbDescRelatorio.Size = new System.Drawing.Size(55, 13);
            lbDescRelatorio.TabIndex = 3;
            lbDescRelatorio.Text = "Relatório:";
            // 
            // lbPesquisa
            // 
            lbPesquisa.AutoSize = true;
            lbPesquisa.Location = new System.Drawing.Point(255, 40);
            lbPesquisa.Name = "lbPesquisa";
            lbPesquisa.Size = new System.Drawing.Size(49, 13);
            lbPesquisa.TabIndex = 4;
            lbPesquisa.Text = "Exibição:";
            // 
            // btnCancelar
            // 
            btnCancelar.Image = global::Gestor.Properties.Resources.cancelar;
            btnCancelar.Location = new System.Drawing.Point(273, 390);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 23);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Image = global::Gestor.Properties.Resources.fechar;
            btnFechar.Location = new System.Drawing.Point(342, 390);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(75, 23);
            btnFechar.TabIndex = 3;
            btnFechar.Text = "&Fechar";
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // frmRelatorioLocal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            ClientSize = new System.Drawing.Size(434, 425);
            Controls.Add(btnFechar);
            Controls.Add(btnCancelar);
            Controls.Add(groupBox4);
            Controls.Add(gridControl);
            Name = "frmRelatorioLocal";
            Text = "Relatórios";
            Load += new System.EventHandler(frmRelatorios_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmRelatorioLocal_KeyDown);
            Controls.SetChildIndex(gridControl, 0);
            Controls.SetChildIndex(groupBox4, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(btnFechar, 0);
            Controls.SetChildIndex(imgLogo, 0);
            ((System.ComponentModel.ISupportInitialize)this.imgLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox4).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbExibicao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNomeRelatorio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceRelatorios).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRelatorios).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupBox4;
        private DevExpress.XtraEditors.SearchLookUpEdit txtNomeRelatorio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRelatorios;
        private System.Windows.Forms.Label lbDescRelatorio;
        private System.Windows.Forms.Label lbPesquisa;
        private DevExpress.XtraGrid.Columns.GridColumn RELATORIO;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn TIPO;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit cbExibicao;
        private System.Windows.Forms.BindingSource bindingSourceRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn RELATORIOS;
        private DevExpress.XtraGrid.Columns.GridColumn ARQUIVO;
    }
}
