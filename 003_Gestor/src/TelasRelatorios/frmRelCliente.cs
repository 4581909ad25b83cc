/*
 * Lets the user pick one Correntista flagged as Cliente and passes that choice on as a report
 * parameter. When the form loads, the search lookup is filled with the filtered list.
 * GerarRelatorio then reads the lookup's selected value, adds it to the inherited Parametros and
 * hands the form to PreencheParametroGeral.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Gestor.Modelos;

namespace Gestor.TelasRelatorios
{
    public class frmRelCliente : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit sbbCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private System.Windows.Forms.BindingSource correntistaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn keyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn infoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;

        public frmRelCliente()
        {
            InitializeComponent();
        }
        public override void GerarRelatorio()
        {
            // This entry is added before Preencher runs, so that call finds the selection among
            // the inherited Parametros.
            Parametros.Add(new KeyValuePair<string, object>("", sbbCliente.EditValue));
            PreencheParametroGeral.Preencher(this);
        }

        private void frmRelCliente_Load(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit myLookUp = sbbCliente.Properties;
            // Replaces the designer-bound BindingSource with a list fetched once at load, holding
            // only rows whose Cliente flag is true.
            myLookUp.DataSource = DB.ObterQuery<Modelos.Correntista>().QueryOver<Correntista>().Where(m => m.Cliente).List();
        }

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
            this.components = new System.ComponentModel.Container();
            this.lblCliente = new System.Windows.Forms.Label();
            this.sbbCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.correntistaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.keyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.sbbCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(12, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "";
            // 
            // sbbCliente
            // 
            this.sbbCliente.Location = new System.Drawing.Point(12, 31);
            this.sbbCliente.Name = "sbbCliente";
            this.sbbCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sbbCliente.Properties.DataSource = this.correntistaBindingSource;
            this.sbbCliente.Properties.DisplayMember = "";
            this.sbbCliente.Properties.ValueMember = "";
            this.sbbCliente.Properties.View = this.resultGrid;
            this.sbbCliente.Size = new System.Drawing.Size(360, 20);
            this.sbbCliente.TabIndex = 0;
            // 
            // correntistaBindingSource
            // 
            this.correntistaBindingSource.DataSource = typeof(Gestor.Modelos.Correntista);
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.keyColumn,
            this.infoColumn,
            this.nameColumn});
            this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // keyColumn
            // 
            this.keyColumn.FieldName = "";
            this.keyColumn.Name = "keyColumn";
            this.keyColumn.Visible = true;
            this.keyColumn.VisibleIndex = 0;
            // 
            // infoColumn
            // 
            this.infoColumn.FieldName = "";
            this.infoColumn.Name = "infoColumn";
            this.infoColumn.Visible = true;
            this.infoColumn.VisibleIndex = 1;
            // 
            // nameColumn
            // 
            this.nameColumn.FieldName = "";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 2;
            // 
            // frmRelCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.Controls.Add(this.sbbCliente);
            this.Controls.Add(this.lblCliente);
            this.Name = "frmRelCliente";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmRelCliente_Load);
            this.Controls.SetChildIndex(this.lblCliente, 0);
            this.Controls.SetChildIndex(this.sbbCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sbbCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
