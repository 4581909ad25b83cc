using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Gestor.Forms.Retirar
{
    partial class frmBaixaRetirar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.Label lbFilial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl gcItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItens;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraEditors.TextEdit _ednumero;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCorrentista;
        private DevExpress.XtraBars.BarLargeButtonItem btnAlterarStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker _dateDataCriacao;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaixaRetirar));
            this.lbFilial = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gcItens = new DevExpress.XtraGrid.GridControl();
            this.gvItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this._ednumero = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btnBuscarCorrentista = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarStatus = new DevExpress.XtraBars.BarLargeButtonItem();
            this.label6 = new System.Windows.Forms.Label();
            this._dateDataCriacao = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ednumero.Properties)).BeginInit();
            this.SuspendLayout();

            // bsDados
            this.bsDados.DataSource = typeof(Gestor.Modelos.BaixaRetirar);

            // barra
            this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnAlterarStatus });
            this.barra.MaxItemId = 268435418;

            // barSecundaria
            this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAlterarStatus, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});

            // lbFilial
            this.lbFilial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Correntista.Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbFilial.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilial.Location = new System.Drawing.Point(16, 596);
            this.lbFilial.Name = "lbFilial";
            this.lbFilial.Size = new System.Drawing.Size(344, 20);
            this.lbFilial.TabIndex = 14;
            this.lbFilial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // label2
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Correntista.Conta", true));
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-11, 541);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 15;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 565);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "label3";

            // Grid Setup
            this.gcItens.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcItens.Location = new System.Drawing.Point(16, 60);
            this.gcItens.MainView = this.gvItens;
            this.gcItens.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcItens.MenuManager = this.barra;
            this.gcItens.Name = "gcItens";
            this.gcItens.Size = new System.Drawing.Size(978, 500);
            this.gcItens.TabIndex = 17;
            this.gcItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItens});
            this.gcItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcItens_KeyDown);

            // Grid View Setup
            this.gvItens.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvItens.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvItens.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvItens.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gvItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoProduto,
            this.colDescricaoProduto,
            this.colQuantidade});
            this.gvItens.GridControl = this.gcItens;
            this.gvItens.Name = "gvItens";
            this.gvItens.OptionsView.ShowFooter = true;
            this.gvItens.OptionsView.ShowGroupPanel = false;
            this.gvItens.OptionsBehavior.Editable = false;
            this.gvItens.ViewCaption = "Itens";

            // colCodigoProduto
            this.colCodigoProduto.Caption = "Código do Produto";
            this.colCodigoProduto.FieldName = "CodigoProduto";
            this.colCodigoProduto.Name = "colCodigoProduto";
            this.colCodigoProduto.OptionsColumn.AllowEdit = false;
            this.colCodigoProduto.OptionsColumn.ReadOnly = true;
            this.colCodigoProduto.Visible = true;
            this.colCodigoProduto.VisibleIndex = 0;
            this.colCodigoProduto.Width = 120;

            // colDescricaoProduto
            this.colDescricaoProduto.Caption = "Descrição do Produto";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.OptionsColumn.ReadOnly = true;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            this.colDescricaoProduto.Width = 400;

            // colQuantidade
            this.colQuantidade.Caption = "Quantidade";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 2;
            this.colQuantidade.Width = 100;

            // _ednumero
            this._ednumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._ednumero.Location = new System.Drawing.Point(16, 17);
            this._ednumero.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._ednumero.Name = "_ednumero";
            this._ednumero.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this._ednumero.Properties.Appearance.Options.UseBackColor = true;
            this._ednumero.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._ednumero.Properties.ContextImage = global::Gestor.Properties.Resources.Pesquisar;
            this._ednumero.Properties.NullValuePrompt = "Informe o correntista";
            this._ednumero.Properties.NullValuePromptShowForEmptyValue = true;
            this._ednumero.Size = new System.Drawing.Size(84, 20);
            this._ednumero.TabIndex = 0;

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Código:";

            // btnBuscarCorrentista
            this.btnBuscarCorrentista.Image = global::Gestor.Properties.Resources.Adicionar;
            this.btnBuscarCorrentista.Location = new System.Drawing.Point(176, 17);
            this.btnBuscarCorrentista.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBuscarCorrentista.Name = "btnBuscarCorrentista";
            this.btnBuscarCorrentista.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem11.Appearance.Image")));
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem11.Image")));
            toolTipTitleItem11.Text = "Buscar correntista";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.btnBuscarCorrentista.SuperTip = superToolTip11;
            this.btnBuscarCorrentista.TabIndex = 20;
            this.btnBuscarCorrentista.Text = "F11";
            this.btnBuscarCorrentista.Click += new System.EventHandler(this.btnBuscarCorrentista_Click);

            // btnAlterarStatus
            this.btnAlterarStatus.Caption = "Confirmar Retirar";
            this.btnAlterarStatus.Id = 268435417;
            this.btnAlterarStatus.Glyph = global::Gestor.Properties.Resources.Retirar;
            this.btnAlterarStatus.Name = "btnAlterarStatus";
            this.btnAlterarStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlterarStatus_ItemClick);

            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Data:";
            this.label6.Visible = false;

            // _dateDataCriacao
            this._dateDataCriacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsDados, "DataCriacao", true));
            this._dateDataCriacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dateDataCriacao.Location = new System.Drawing.Point(112, 16);
            this._dateDataCriacao.Name = "_dateDataCriacao";
            this._dateDataCriacao.Size = new System.Drawing.Size(55, 21);
            this._dateDataCriacao.TabIndex = 1;

            // frmBaixaRetirar
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1008, 631);
            this.Controls.Add(this._dateDataCriacao);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnBuscarCorrentista);
            this.Controls.Add(this._ednumero);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gcItens);
            this.Controls.Add(this.lbFilial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBaixaRetirar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retirar";
            this.Load += new System.EventHandler(this.frmBaixaRetirar_Load);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lbFilial, 0);
            this.Controls.SetChildIndex(this.gcItens, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this._ednumero, 0);
            this.Controls.SetChildIndex(this.btnBuscarCorrentista, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this._dateDataCriacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ednumero.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
