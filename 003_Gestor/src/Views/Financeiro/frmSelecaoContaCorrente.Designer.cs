namespace Gestor.Views.Financeiro
{
    partial class frmSelecaoContaCorrente
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SearchLookUpEdit cbxContaCorrente;
        private DevExpress.XtraGrid.Views.Grid.GridView sgvContaCorrente;
        private DevExpress.XtraGrid.Columns.GridColumn colContaCorrente;
        private DevExpress.XtraGrid.Columns.GridColumn colBanco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.SimpleButton repositoryItemHyperLinkEdit8;
        private DevExpress.XtraEditors.SimpleButton repositoryItemHyperLinkEdit7;
        private System.Windows.Forms.Label labelControl2;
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

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para o suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecaoContaCorrente));
            this.cbxContaCorrente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sgvContaCorrente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContaCorrente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit8 = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemHyperLinkEdit7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sgvContaCorrente)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxContaCorrente
            // 
            this.cbxContaCorrente.Location = new System.Drawing.Point(0, 41);
            this.cbxContaCorrente.Name = "cbxContaCorrente";
            this.cbxContaCorrente.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxContaCorrente.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContaCorrente.Properties.NullText = "";
            this.cbxContaCorrente.Properties.PopupView = this.sgvContaCorrente;
            this.cbxContaCorrente.Size = new System.Drawing.Size(544, 34);
            this.cbxContaCorrente.TabIndex = 1;
            // 
            // sgvContaCorrente
            // 
            this.sgvContaCorrente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContaCorrente,
            this.colBanco,
            this.gridColumn36});
            this.sgvContaCorrente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sgvContaCorrente.Name = "sgvContaCorrente";
            this.sgvContaCorrente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sgvContaCorrente.OptionsView.ShowGroupPanel = false;
            // 
            // colContaCorrente
            // 
            this.colContaCorrente.Caption = "Conta Corrente";
            this.colContaCorrente.FieldName = "Texto";
            this.colContaCorrente.Name = "colContaCorrente";
            this.colContaCorrente.Visible = true;
            this.colContaCorrente.VisibleIndex = 0;
            // 
            // colBanco
            // 
            this.colBanco.Caption = "Tipo";
            this.colBanco.FieldName = "TipoDesc";
            this.colBanco.Name = "colBanco";
            this.colBanco.Visible = true;
            this.colBanco.VisibleIndex = 1;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Banco";
            this.gridColumn36.FieldName = "Banco";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            // 
            // repositoryItemHyperLinkEdit8
            // 
            this.repositoryItemHyperLinkEdit8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemHyperLinkEdit8.ImageOptions.SvgImage")));
            this.repositoryItemHyperLinkEdit8.Location = new System.Drawing.Point(419, 76);
            this.repositoryItemHyperLinkEdit8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.repositoryItemHyperLinkEdit8.Name = "repositoryItemHyperLinkEdit8";
            this.repositoryItemHyperLinkEdit8.Size = new System.Drawing.Size(125, 34);
            this.repositoryItemHyperLinkEdit8.TabIndex = 2;
            this.repositoryItemHyperLinkEdit8.Text = "Continuar";
            this.repositoryItemHyperLinkEdit8.Click += new System.EventHandler(this.Repo_Click);
            // 
            // repositoryItemHyperLinkEdit7
            // 
            this.repositoryItemHyperLinkEdit7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemHyperLinkEdit7.ImageOptions.SvgImage")));
            this.repositoryItemHyperLinkEdit7.Location = new System.Drawing.Point(287, 76);
            this.repositoryItemHyperLinkEdit7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.repositoryItemHyperLinkEdit7.Name = "repositoryItemHyperLinkEdit7";
            this.repositoryItemHyperLinkEdit7.Size = new System.Drawing.Size(129, 34);
            this.repositoryItemHyperLinkEdit7.TabIndex = 3;
            this.repositoryItemHyperLinkEdit7.Text = "Cancelar";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(0, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(318, 20);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Selecione a conta de débito para esse movimento";
            // 
            // frmSelecaoContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.ClientSize = new System.Drawing.Size(550, 120);
            this.Controls.Add(this.cbxContaCorrente);
            this.Controls.Add(this.repositoryItemHyperLinkEdit8);
            this.Controls.Add(this.repositoryItemHyperLinkEdit7);
            this.Controls.Add(this.labelControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelecaoContaCorrente";
            this.Text = "Seleção de Conta Corrente";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecaoContaCorrente_KeyDown);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.repositoryItemHyperLinkEdit7, 0);
            this.Controls.SetChildIndex(this.repositoryItemHyperLinkEdit8, 0);
            this.Controls.SetChildIndex(this.cbxContaCorrente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbxContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sgvContaCorrente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
