#pragma warning disable IDE1006
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmInventario
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraGrid.GridControl grItensProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItensProduto;
        private DevExpress.XtraGrid.Columns.GridColumn grdcProduto;
        private DevExpress.XtraGrid.Columns.GridColumn grcNome;
        private DevExpress.XtraGrid.Columns.GridColumn grcEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn grcContado;
        private DevExpress.XtraGrid.Columns.GridColumn grcAcerto;
        private DevExpress.XtraEditors.LabelControl lblPesquisa;
        private DevExpress.XtraEditors.LabelControl lblItensEncontrados;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblItensEncontrados = new DevExpress.XtraEditors.LabelControl();
            label4 = new Label();
            txtCodigo = new DevExpress.XtraEditors.TextEdit();
            label1 = new Label();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            grItensProduto = new DevExpress.XtraGrid.GridControl();
            grvItensProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdcProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            grcNome = new DevExpress.XtraGrid.Columns.GridColumn();
            grcEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            grcContado = new DevExpress.XtraGrid.Columns.GridColumn();
            grcAcerto = new DevExpress.XtraGrid.Columns.GridColumn();
            lblPesquisa = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)bsDados).BeginInit();
            ((ISupportInitialize)barra).BeginInit();
            ((ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((ISupportInitialize)grItensProduto).BeginInit();
            ((ISupportInitialize)grvItensProduto).BeginInit();
            SuspendLayout();
            // 
            // bsDados
            // 
            bsDados.DataSource = typeof(Gestor.Modelos.Inventario);
            // 
            // lblItensEncontrados
            // 
            lblItensEncontrados.Appearance.Font = new Font("Tahoma", 21.75F);
            lblItensEncontrados.Appearance.Options.UseFont = true;
            lblItensEncontrados.Location = new Point(101, 3);
            lblItensEncontrados.Name = "lblItensEncontrados";
            lblItensEncontrados.Size = new Size(91, 32);
            lblItensEncontrados.TabIndex = 10;
            lblItensEncontrados.Text = "Inventario";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(8, 76);
            label4.Name = "label4";
            label4.Size = new Size(60, 19);
            label4.TabIndex = 26;
            label4.Text = "Código:";
            // 
            // txtCodigo
            // 
            txtCodigo.DataBindings.Add(new Binding("EditValue", bsDados, "Codigo", true));
            txtCodigo.Location = new Point(8, 97);
            txtCodigo.MenuManager = barra;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.CausesValidation = false;
            txtCodigo.Size = new Size(150, 26);
            txtCodigo.TabIndex = 27;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(164, 76);
            label1.Name = "label1";
            label1.Size = new Size(85, 19);
            label1.TabIndex = 28;
            label1.Text = "Observação:";
            // 
            // txtDescricao
            // 
            txtDescricao.DataBindings.Add(new Binding("EditValue", bsDados, "Observacao", true, DataSourceUpdateMode.OnPropertyChanged, null, "0"));
            txtDescricao.Location = new Point(164, 97);
            txtDescricao.MenuManager = barra;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.CausesValidation = false;
            txtDescricao.Size = new Size(760, 26);
            txtDescricao.TabIndex = 29;
            // 
            // grItensProduto
            // 
            grItensProduto.DataMember = "ItensInventario";
            grItensProduto.DataSource = bsDados;
            grItensProduto.Location = new Point(8, 129);
            grItensProduto.MainView = grvItensProduto;
            grItensProduto.MenuManager = barra;
            grItensProduto.Name = "grItensProduto";
            grItensProduto.Size = new Size(916, 506);
            grItensProduto.TabIndex = 0;
            grItensProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvItensProduto });
            // 
            // grvItensProduto
            // 
            grvItensProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grdcProduto, grcNome, grcEstoque, grcContado, grcAcerto });
            grvItensProduto.GridControl = grItensProduto;
            grvItensProduto.Name = "grvItensProduto";
            grvItensProduto.OptionsBehavior.Editable = false;
            grvItensProduto.OptionsBehavior.ReadOnly = true;
            grvItensProduto.OptionsView.ShowGroupPanel = false;
            // 
            // grdcProduto
            // 
            grdcProduto.FieldName = "ProdutoCod";
            grdcProduto.Name = "grdcProduto";
            grdcProduto.Visible = true;
            grdcProduto.VisibleIndex = 0;
            grdcProduto.Width = 100;
            // 
            // grcNome
            // 
            grcNome.Caption = "Nome";
            grcNome.FieldName = "Nome";
            grcNome.Name = "grcNome";
            grcNome.Visible = true;
            grcNome.VisibleIndex = 1;
            grcNome.Width = 470;
            // 
            // grcEstoque
            // 
            grcEstoque.Caption = "Estoque Atual";
            grcEstoque.DisplayFormat.FormatString = "n3";
            grcEstoque.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grcEstoque.FieldName = "QtdAcereto";
            grcEstoque.Name = "grcEstoque";
            grcEstoque.Visible = true;
            grcEstoque.VisibleIndex = 2;
            grcEstoque.Width = 130;
            // 
            // grcContado
            // 
            grcContado.Caption = "Contado";
            grcContado.DisplayFormat.FormatString = "n3";
            grcContado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grcContado.FieldName = "QtdContado";
            grcContado.Name = "grcContado";
            grcContado.Visible = true;
            grcContado.VisibleIndex = 3;
            grcContado.Width = 130;
            // 
            // grcAcerto
            // 
            grcAcerto.Caption = "Sobra/Falta";
            grcAcerto.DisplayFormat.FormatString = "n3";
            grcAcerto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grcAcerto.FieldName = "Acerto";
            grcAcerto.Name = "grcAcerto";
            grcAcerto.Visible = true;
            grcAcerto.VisibleIndex = 4;
            grcAcerto.Width = 180;
            // 
            // lblPesquisa
            // 
            lblPesquisa.Appearance.Font = new Font("Tahoma", 14.5F, FontStyle.Bold);
            lblPesquisa.Appearance.Options.UseFont = true;
            lblPesquisa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPesquisa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPesquisa.Location = new Point(0, 0);
            lblPesquisa.Name = "lblPesquisa";
            lblPesquisa.Size = new Size(99, 35);
            lblPesquisa.TabIndex = 9;
            lblPesquisa.Text = "Gerar";
            // 
            // frmInventario
            // 
            AutoScaleDimensions = new SizeF(7F, 19F);
            ClientSize = new Size(933, 641);
            Controls.Add(lblPesquisa);
            Controls.Add(lblItensEncontrados);
            Controls.Add(grItensProduto);
            Controls.Add(label1);
            Controls.Add(txtDescricao);
            Controls.Add(label4);
            Controls.Add(txtCodigo);
            Name = "frmInventario";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gerar Pedido";
            ((ISupportInitialize)bsDados).EndInit();
            ((ISupportInitialize)barra).EndInit();
            ((ISupportInitialize)txtCodigo.Properties).EndInit();
            ((ISupportInitialize)txtDescricao.Properties).EndInit();
            ((ISupportInitialize)grItensProduto).EndInit();
            ((ISupportInitialize)grvItensProduto).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
