namespace Gestor.TelasRelatorios
{
    partial class frmRelNotaFiscalManifestadas
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.chkListBoxControl = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBoxControl = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpCnpjDestinatario = new DevExpress.XtraEditors.GroupControl();
            this.cboCnpjDest = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpTipoEvento = new DevExpress.XtraEditors.GroupControl();
            this.cboEvento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpTipoManifestacao = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBoxControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCnpjDestinatario)).BeginInit();
            this.grpCnpjDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCnpjDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoEvento)).BeginInit();
            this.grpTipoEvento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoManifestacao)).BeginInit();
            this.grpTipoManifestacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Location = new System.Drawing.Point(9, 248);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(246, 54);
            this.filtroPeriodo.TabIndex = 5;
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.chkListBoxControl);
            this.filterGroup.Location = new System.Drawing.Point(9, 91);
            this.filterGroup.Name = "grpStatus";
            this.filterGroup.Padding = new System.Windows.Forms.Padding(5);
            this.filterGroup.Size = new System.Drawing.Size(299, 55);
            this.filterGroup.TabIndex = 53;
            this.filterGroup.Text = "Status";
            // 
            // chkListBoxControl
            // 
            this.chkListBoxControl.EditValue = "";
            this.chkListBoxControl.Location = new System.Drawing.Point(7, 27);
            this.chkListBoxControl.Name = "chkListBoxControl";
            this.chkListBoxControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkListBoxControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("867", "Processada"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("891", "Não Processada"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("882", "Negada"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("868", "Aguardando"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("873", "Processando"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("893", "Importada")});
            this.chkListBoxControl.Size = new System.Drawing.Size(285, 20);
            this.chkListBoxControl.TabIndex = 52;
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.resultGrid.DrawFocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "searchLookUpEdit1View";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "NomeRazaoSocial";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // chkBoxControl
            // 
            this.chkBoxControl.EditValue = "";
            this.chkBoxControl.Location = new System.Drawing.Point(7, 27);
            this.chkBoxControl.Name = "chkBoxControl";
            this.chkBoxControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkBoxControl.Properties.DataSource = this.customerBindingSource;
            this.chkBoxControl.Properties.DisplayMember = "NomeRazaoSocial";
            this.chkBoxControl.Properties.NullText = "";
            this.chkBoxControl.Properties.PopupView = this.resultGrid;
            this.chkBoxControl.Size = new System.Drawing.Size(285, 20);
            this.chkBoxControl.TabIndex = 52;
            // 
            // grpCnpjDestinatario
            // 
            this.grpCnpjDestinatario.Controls.Add(this.cboCnpjDest);
            this.grpCnpjDestinatario.Location = new System.Drawing.Point(9, 151);
            this.grpCnpjDestinatario.Name = "grpCnpjDestinatario";
            this.grpCnpjDestinatario.Size = new System.Drawing.Size(299, 55);
            this.grpCnpjDestinatario.TabIndex = 57;
            this.grpCnpjDestinatario.Text = "CPNJ do Destinatário";
            // 
            // cboCnpjDest
            // 
            this.cboCnpjDest.EditValue = "";
            this.cboCnpjDest.Location = new System.Drawing.Point(7, 27);
            this.cboCnpjDest.Name = "cboCnpjDest";
            this.cboCnpjDest.Properties.Appearance.Options.UseTextOptions = true;
            this.cboCnpjDest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboCnpjDest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCnpjDest.Properties.Items.AddRange(new object[] {
            "",
            "2-1RO",
            "1-Fornecedor",
            "3-Transportadora"});
            this.cboCnpjDest.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCnpjDest.Size = new System.Drawing.Size(285, 20);
            this.cboCnpjDest.TabIndex = 52;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "NomeRazaoSocial";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // grpTipoEvento
            // 
            this.grpTipoEvento.Controls.Add(this.cboEvento);
            this.grpTipoEvento.Location = new System.Drawing.Point(9, 211);
            this.grpTipoEvento.Name = "grpTipoEvento";
            this.grpTipoEvento.Size = new System.Drawing.Size(299, 55);
            this.grpTipoEvento.TabIndex = 58;
            this.grpTipoEvento.Text = "Tipo de Evento";
            // 
            // cboEvento
            // 
            this.cboEvento.EditValue = "210200 - Confirmada Operação";
            this.cboEvento.Location = new System.Drawing.Point(7, 27);
            this.cboEvento.Name = "cboEvento";
            this.cboEvento.Properties.Appearance.Options.UseTextOptions = true;
            this.cboEvento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEvento.Properties.Items.AddRange(new object[] {
            "210200 - Confirmada Operação",
            "210210 - Ciência da Operação"});
            this.cboEvento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEvento.Size = new System.Drawing.Size(285, 20);
            this.cboEvento.TabIndex = 52;
            // 
            // grpTipoManifestacao
            // 
            this.grpTipoManifestacao.Controls.Add(this.chkBoxControl);
            this.grpTipoManifestacao.Location = new System.Drawing.Point(9, 31);
            this.grpTipoManifestacao.Name = "grpTipoManifestacao";
            this.grpTipoManifestacao.Padding = new System.Windows.Forms.Padding(5);
            this.grpTipoManifestacao.Size = new System.Drawing.Size(299, 55);
            this.grpTipoManifestacao.TabIndex = 54;
            this.grpTipoManifestacao.Text = "Tipo de Manifestação";
            // 
            // frmRelNotaFiscalManifestadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 354);
            this.Controls.Add(this.grpTipoManifestacao);
            this.Controls.Add(this.grpTipoEvento);
            this.Controls.Add(this.grpCnpjDestinatario);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmRelNotaFiscalManifestadas";
            this.Text = "Manifestações";
            this.Load += new System.EventHandler(this.frmRelNotaFiscalManifestadas_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.filterGroup, 0);
            this.Controls.SetChildIndex(this.grpCnpjDestinatario, 0);
            this.Controls.SetChildIndex(this.grpTipoEvento, 0);
            this.Controls.SetChildIndex(this.grpTipoManifestacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkListBoxControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCnpjDestinatario)).EndInit();
            this.grpCnpjDestinatario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCnpjDest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoEvento)).EndInit();
            this.grpTipoEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoManifestacao)).EndInit();
            this.grpTipoManifestacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;

        #endregion

        private Gestor.Controles.FiltroPeriodo filtroPeriodo;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit chkBoxControl;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkListBoxControl;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private DevExpress.XtraEditors.GroupControl grpCnpjDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit cboCnpjDest;
        private DevExpress.XtraEditors.GroupControl grpTipoEvento;
        private DevExpress.XtraEditors.ComboBoxEdit cboEvento;
        private DevExpress.XtraEditors.GroupControl grpTipoManifestacao;
    }
}
