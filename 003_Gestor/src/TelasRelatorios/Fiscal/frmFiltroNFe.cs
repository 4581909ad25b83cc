/*
 * Runs the filter dialog for an NF-e report. It collects a date period, the checked status values
 * and an optional issuing company. GerarRelatorio turns each of these into a report condition and
 * then calls the base form's report generation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Controles;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Fiscal
{
    public class frmFiltroNFe : frmFiltroRelatorio
    {
        private System.ComponentModel.IContainer components = null;
        private FiltroPeriodo filtroPeriodo1;
        private DevExpress.XtraEditors.GroupControl grpFiltrosAuxiliares;
        private System.Windows.Forms.Label lbl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbxStatus;
        private DevExpress.XtraEditors.GroupControl grpFiltroPrincipal;
        internal DevExpress.XtraEditors.GridLookUpEdit cbxEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;

        public frmFiltroNFe()
        {
            InitializeComponent();
        }

        private void frmFiltroNFe_Load(object sender, EventArgs e)
        {
            // When ChamadaPorTelaPrincipal is true the load stops here, so the company lookup
            // is never filled.
            if (ChamadaPorTelaPrincipal)
                return;

            cbxEmpresa.CarregarEmpresas();
        }


        /// <summary>
        /// Every filter is registered first, and the base implementation is called last.
        /// </summary>
        public override void GerarRelatorio()
        {
            SetFiltroPeriodo(filtroPeriodo1);
            SetFiltro(cbxStatus, "NFeEmitida", "Status");
            var empresa = cbxEmpresa.GetSelectedDataRow() as Pessoa;
            // If no company is chosen, or the selected row does not cast to Pessoa, no company
            // condition is added.
            if (empresa != null)
            {
                // The condition carries a single id, with the company name as its display text.
                AdicionarCondicao("empresa_id", "Empresa", new List<object> { empresa.Id }, empresa.Nome);
            }
            base.GerarRelatorio();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both status items start checked. The company lookup displays RazaoSocial, uses PessoaId
        /// as its value and filters as the user types.
        /// </summary>
        private void InitializeComponent()
        {
            this.filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
            this.grpFiltrosAuxiliares = new DevExpress.XtraEditors.GroupControl();
            this.lbl1 = new System.Windows.Forms.Label();
            this.cbxStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.grpFiltroPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.cbxEmpresa = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltrosAuxiliares)).BeginInit();
            this.grpFiltrosAuxiliares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltroPrincipal)).BeginInit();
            this.grpFiltroPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // filtroPeriodo1
            // 
            this.filtroPeriodo1.DiasPadrao = 30;
            this.filtroPeriodo1.Location = new System.Drawing.Point(5, 51);
            this.filtroPeriodo1.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo1.Name = "filtroPeriodo1";
            this.filtroPeriodo1.Size = new System.Drawing.Size(325, 139);
            this.filtroPeriodo1.TabIndex = 0;
            this.filtroPeriodo1.Titulo = "Período";
            // 
            // grpFiltrosAuxiliares
            // 
            this.grpFiltrosAuxiliares.Controls.Add(this.lbl1);
            this.grpFiltrosAuxiliares.Controls.Add(this.cbxStatus);
            this.grpFiltrosAuxiliares.Location = new System.Drawing.Point(5, 198);
            this.grpFiltrosAuxiliares.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.grpFiltrosAuxiliares.Name = "grpFiltrosAuxiliares";
            this.grpFiltrosAuxiliares.Size = new System.Drawing.Size(325, 90);
            this.grpFiltrosAuxiliares.TabIndex = 11;
            this.grpFiltrosAuxiliares.Text = "Filtros Auxiliares";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(5, 30);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(45, 20);
            this.lbl1.TabIndex = 17;
            this.lbl1.Text = "Status";
            // 
            // cbxStatus
            // 
            this.cbxStatus.EditValue = "NFeEmitida, NFeCancelada";
            this.cbxStatus.Location = new System.Drawing.Point(9, 53);
            this.cbxStatus.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NFeEmitida", "NF-e Emitida", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("NFeCancelada", "NF-e Cancelada", System.Windows.Forms.CheckState.Checked)});
            this.cbxStatus.Size = new System.Drawing.Size(200, 26);
            this.cbxStatus.TabIndex = 16;
            // 
            // grpFiltroPrincipal
            // 
            this.grpFiltroPrincipal.Controls.Add(this.cbxEmpresa);
            this.grpFiltroPrincipal.Location = new System.Drawing.Point(5, 296);
            this.grpFiltroPrincipal.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.grpFiltroPrincipal.Name = "grpFiltroPrincipal";
            this.grpFiltroPrincipal.Size = new System.Drawing.Size(325, 95);
            this.grpFiltroPrincipal.TabIndex = 12;
            this.grpFiltroPrincipal.Text = "Emitente <i><b>(opcional)</b></i>";
            // 
            // cbxEmpresa
            // 
            this.cbxEmpresa.EditValue = "";
            this.cbxEmpresa.EnterMoveNextControl = true;
            this.cbxEmpresa.Location = new System.Drawing.Point(6, 26);
            this.cbxEmpresa.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cbxEmpresa.Name = "cbxEmpresa";
            this.cbxEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEmpresa.Properties.DisplayMember = "RazaoSocial";
            this.cbxEmpresa.Properties.ValueMember = "PessoaId";
            this.cbxEmpresa.Properties.PopupView = this.gridView1;
            this.cbxEmpresa.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.cbxEmpresa.Size = new System.Drawing.Size(306, 26);
            this.cbxEmpresa.TabIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRazaoSocial,
            this.colCidade,
            this.colUF});
            this.gridView1.DetailHeight = 377;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão Social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.MinWidth = 9;
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 0;
            this.colRazaoSocial.Width = 150;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Cidade.Nome";
            this.colCidade.MinWidth = 9;
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 1;
            this.colCidade.Width = 120;
            // 
            // colUF
            // 
            this.colUF.Caption = "UF";
            this.colUF.FieldName = "Estado.Sigla";
            this.colUF.MinWidth = 9;
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 2;
            this.colUF.Width = 50;
            // 
            // frmFiltroNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.ClientSize = new System.Drawing.Size(336, 396);
            this.Controls.Add(this.grpFiltroPrincipal);
            this.Controls.Add(this.grpFiltrosAuxiliares);
            this.Controls.Add(this.filtroPeriodo1);
            this.Name = "frmFiltroNFe";
            this.Text = "Filtro para NF-e";
            this.Load += new System.EventHandler(this.frmFiltroNFe_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo1, 0);
            this.Controls.SetChildIndex(this.grpFiltrosAuxiliares, 0);
            this.Controls.SetChildIndex(this.grpFiltroPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltrosAuxiliares)).EndInit();
            this.grpFiltrosAuxiliares.ResumeLayout(false);
            this.grpFiltrosAuxiliares.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltroPrincipal)).EndInit();
            this.grpFiltroPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
