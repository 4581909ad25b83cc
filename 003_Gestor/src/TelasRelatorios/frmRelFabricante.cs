/*
 * Shows a report filter form that adds manufacturer and employee pickers to a period filter. On
 * load, the pickers are filled from the session with active manufacturers and with account holders
 * flagged as employees, and both start unselected. GerarRelatorio turns the current choices into
 * "key=value" strings in Parametros and only then calls ExibirRelatorio.
 */
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using System;
using System.Collections.Generic;

namespace Gestor.TelasRelatorios
{
    public class frmRelFabricante : Gestor.TelasRelatorios.frmGerarRelatorio
    {
        public frmRelFabricante()
        {
            InitializeComponent();
        }

        private void frmRelFabricante_Load(object sender, EventArgs e)
        {
            // A null Inativo passes the != true test, so only manufacturers explicitly marked
            // inactive are left out.
            glkFabricante.Properties.DataSource = Sessao.Current.QueryOver<Fabricante>().Where(x => x.Inativo != true).List();
            glkFuncionario.Properties.DataSource = Sessao.Current.QueryOver<Correntista>().Where(x => x.Funcionario).List();
            // The designer sets both editors to an empty string, and resetting them to null shows
            // the NullText prompt instead.
            glkFuncionario.EditValue = null;
            glkFabricante.EditValue = null;
        }

        public override void GerarRelatorio()
        {
            // Cleared first so that repeated runs on the same form do not pile up parameters from
            // earlier choices.
            Parametros.Clear();
            List<String> grupos = new List<String>();
            Correntista Funcionario = glkFuncionario.EditValue as Correntista;
            Fabricante fabricante = glkFabricante.EditValue as Fabricante;
            // An unselected picker adds no id parameter at all.
            if (Funcionario != null)
                Parametros.Add(string.Format("FuncionarioId={0}", Funcionario.Id));
            if (fabricante != null)
                Parametros.Add(string.Format("fabricanteId={0}", fabricante.Id));
            // Both bounds are sent with the time fixed at 00:00:00, whatever time part the filter
            // holds.
            Parametros.Add(string.Format("DataInicio={0:yyyy.MM.dd 00:00:00}", filtroPeriodo.DataInicio));
            Parametros.Add(string.Format("DataFim={0:yyyy.MM.dd 00:00:00}", filtroPeriodo.DataFim));
            // grupos only ever gets this one entry, so Grupos carries the start and end dates
            // separated by a semicolon.
            grupos.Add(string.Format("{0};{1}", filtroPeriodo.DataInicio.ToString("dd/MM/yyyy"), filtroPeriodo.DataFim.ToString("dd/MM/yyyy")));
            Parametros.Add(string.Concat("Grupos=", string.Join(",", grupos)));
            ExibirRelatorio();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.glkFabricante = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFabricanteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricanteDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFabricante = new System.Windows.Forms.Label();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.glkFuncionario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewFuncionario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFuncionarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncionarioNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncionarioDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            ((System.ComponentModel.ISupportInitialize)(this.glkFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkFuncionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFuncionario)).BeginInit();
            this.SuspendLayout();
            // 
            // glkFabricante
            // 
            this.glkFabricante.EditValue = "";
            this.glkFabricante.Location = new System.Drawing.Point(95, 72);
            this.glkFabricante.Name = "glkFabricante";
            this.glkFabricante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkFabricante.Properties.DisplayMember = "";
            this.glkFabricante.Properties.NullText = "Selecione o fabricante";
            this.glkFabricante.Properties.View = this.resultGrid;
            this.glkFabricante.Size = new System.Drawing.Size(320, 20);
            this.glkFabricante.TabIndex = 1;
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFabricanteId,
            this.colFabricanteDescricao});
            this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // colFabricanteId
            // 
            this.colFabricanteId.FieldName = "Id";
            this.colFabricanteId.Name = "colFabricanteId";
            this.colFabricanteId.Visible = true;
            this.colFabricanteId.VisibleIndex = 0;
            // 
            // colFabricanteDescricao
            // 
            this.colFabricanteDescricao.FieldName = "Descricao";
            this.colFabricanteDescricao.Name = "colFabricanteDescricao";
            this.colFabricanteDescricao.Visible = true;
            this.colFabricanteDescricao.VisibleIndex = 1;
            // 
            // lblFabricante
            // 
            this.lblFabricante.AutoSize = true;
            this.lblFabricante.Location = new System.Drawing.Point(12, 75);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.Size = new System.Drawing.Size(63, 13);
            this.lblFabricante.TabIndex = 2;
            this.lblFabricante.Text = "Fabricante:";
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Location = new System.Drawing.Point(12, 101);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(65, 13);
            this.lblFuncionario.TabIndex = 4;
            this.lblFuncionario.Text = "Funcionário:";
            // 
            // glkFuncionario
            // 
            this.glkFuncionario.EditValue = "";
            this.glkFuncionario.Location = new System.Drawing.Point(95, 98);
            this.glkFuncionario.Name = "glkFuncionario";
            this.glkFuncionario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkFuncionario.Properties.DisplayMember = "";
            this.glkFuncionario.Properties.NullText = "Selecione o funcionário";
            this.glkFuncionario.Properties.View = this.gridViewFuncionario;
            this.glkFuncionario.Size = new System.Drawing.Size(320, 20);
            this.glkFuncionario.TabIndex = 3;
            // 
            // gridViewFuncionario
            // 
            this.gridViewFuncionario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFuncionarioId,
            this.colFuncionarioNome,
            this.colFuncionarioDocumento});
            this.gridViewFuncionario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFuncionario.Name = "gridViewFuncionario";
            this.gridViewFuncionario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFuncionario.OptionsView.ShowGroupPanel = false;
            // 
            // colFuncionarioId
            // 
            this.colFuncionarioId.FieldName = "Id";
            this.colFuncionarioId.Name = "colFuncionarioId";
            this.colFuncionarioId.Visible = true;
            this.colFuncionarioId.VisibleIndex = 0;
            // 
            // colFuncionarioNome
            // 
            this.colFuncionarioNome.FieldName = "Nome";
            this.colFuncionarioNome.Name = "colFuncionarioNome";
            this.colFuncionarioNome.Visible = true;
            this.colFuncionarioNome.VisibleIndex = 1;
            // 
            // colFuncionarioDocumento
            // 
            this.colFuncionarioDocumento.FieldName = "Documento";
            this.colFuncionarioDocumento.Name = "colFuncionarioDocumento";
            this.colFuncionarioDocumento.Visible = true;
            this.colFuncionarioDocumento.VisibleIndex = 2;
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Location = new System.Drawing.Point(12, 12);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(403, 54);
            this.filtroPeriodo.TabIndex = 0;
            // 
            // frmRelFabricante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 181);
            this.Controls.Add(this.filtroPeriodo);
            this.Controls.Add(this.lblFuncionario);
            this.Controls.Add(this.glkFuncionario);
            this.Controls.Add(this.lblFabricante);
            this.Controls.Add(this.glkFabricante);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmRelFabricante";
            this.Text = "frmRelFabricante";
            this.Load += new System.EventHandler(this.frmRelFabricante_Load);
            this.Controls.SetChildIndex(this.glkFabricante, 0);
            this.Controls.SetChildIndex(this.lblFabricante, 0);
            this.Controls.SetChildIndex(this.glkFuncionario, 0);
            this.Controls.SetChildIndex(this.lblFuncionario, 0);
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.glkFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFuncionario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SearchLookUpEdit glkFabricante;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricanteId;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricanteDescricao;
        private System.Windows.Forms.Label lblFabricante;
        private System.Windows.Forms.Label lblFuncionario;
        private DevExpress.XtraEditors.SearchLookUpEdit glkFuncionario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncionarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncionarioNome;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncionarioDocumento;
        private Gestor.Controles.FiltroPeriodo filtroPeriodo;
    }
}
