/*
 * A report form that collects a date range and an optional employee record, then hands them to the
 * base report generator. On load, the lookup's binding source is filled by an NHibernate criteria
 * query for Correntista records with Funcionario true and Inativo false. When the report is
 * generated, the start date, the end date and the selected record's id and name, if any, are
 * appended to Parametros before base generation runs. Each method except the constructor logs
 * failures through RegistrarErro and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using NHibernate.Transform;
using NHibernate;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.TelasRelatorios
{
    public class frmRelAuditoria : frmGerarRelatorio
    {

        /// <summary>
        /// Owns customerSource, so disposing it in Dispose also releases the binding source.
        /// </summary>
        IContainer components = null;
        private Gestor.Controles.FiltroPeriodo periodFilter;
        private GroupControl filterGroup;
        private SearchLookUpEdit customerLookUp;
        private GridView resultGrid;
        private Label filterLabel;
        private BindingSource customerSource;
        private GridColumn nameColumn;

        public frmRelAuditoria()
        {
            InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            Correntista c = null;
            // Holds whichever date was read last, so the error log shows which bound was being
            // processed when the failure occurred.
            DateTime data = new DateTime();
            try
            {
                data = periodFilter.DataInicial;
                Parametros.Add("De: " + data.ToString("dd/MM/yyyy"));
                data = periodFilter.DataFinal;
                Parametros.Add("Até: " + data.ToString("dd/MM/yyyy"));
                // The result is null when nothing is selected or the row is not a Correntista; in
                // that case no employee parameter is added.
                c = customerLookUp.GetSelectedDataRow() as Correntista;
                if (c != null)
                    Parametros.Add(string.Format("Funcionário: {0} - {1}", c.Id, c.NomeFantasia));
                // Runs only after all parameters have been appended, so the base generator
                // receives them in the order start, end, employee.
                base.GerarRelatorio();
            }
            catch (Exception ex)
            {
                "".RegistrarErro(ex, this, c, data);
                throw;
            }
        }

        private void frmRelAuditoria_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the typeof(Correntista) placeholder set in InitializeComponent, which
                // supplies only the column schema, with the list returned by the query.
                customerSource.DataSource = Sessao.Current.CreateCriteria<Correntista>().Add(NHibernate.Criterion.Expression.Eq("Funcionario", true)).Add(NHibernate.Criterion.Expression.Eq("Inativo", false)).List<Correntista>();
            }
            catch (Exception ex)
            {
                "".RegistrarErro(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                "".RegistrarErro(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.components = new Container();
                this.periodFilter = new Gestor.Controles.FiltroPeriodo();
                this.filterGroup = new DevExpress.XtraEditors.GroupControl();
                this.filterLabel = new System.Windows.Forms.Label();
                this.customerLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.customerSource = new System.Windows.Forms.BindingSource(this.components);
                this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
                this.filterGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).BeginInit();
                this.SuspendLayout();
                this.periodFilter.Location = new System.Drawing.Point(12, 12);
                this.periodFilter.Name = "filtroPeriodo1";
                this.periodFilter.Size = new System.Drawing.Size(194, 50);
                this.periodFilter.TabIndex = 0;
                this.filterGroup.Controls.Add(this.filterLabel);
                this.filterGroup.Controls.Add(this.customerLookUp);
                this.filterGroup.Location = new System.Drawing.Point(230, 11);
                this.filterGroup.Name = "groupControl1";
                this.filterGroup.Size = new System.Drawing.Size(312, 50);
                this.filterGroup.TabIndex = 1;
                this.filterGroup.Text = "Funcionário:";
                this.filterLabel.AutoSize = true;
                this.filterLabel.Location = new System.Drawing.Point(5, 26);
                this.filterLabel.Name = "label42";
                this.filterLabel.Size = new System.Drawing.Size(66, 13);
                this.filterLabel.TabIndex = 212;
                this.filterLabel.Text = "Correntista:";
                this.customerLookUp.Location = new System.Drawing.Point(77, 23);
                this.customerLookUp.Name = "searchLookUpCorrentista";
                this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.customerLookUp.Properties.DataSource = this.customerSource;
                this.customerLookUp.Properties.View = this.resultGrid;
                this.customerLookUp.Size = new System.Drawing.Size(230, 20);
                this.customerLookUp.TabIndex = 211;
                this.customerSource.DataSource = typeof(Gestor.Modelos.Correntista);
                this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn});
                this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.resultGrid.Name = "gridViewSearchLookup";
                this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.resultGrid.OptionsView.ShowGroupPanel = false;
                this.nameColumn.Caption = "Nome";
                this.nameColumn.FieldName = "NomeFantasia";
                this.nameColumn.Name = "colNome";
                this.nameColumn.Visible = true;
                this.nameColumn.VisibleIndex = 1;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(554, 72);
                this.Controls.Add(this.periodFilter);
                this.Controls.Add(this.filterGroup);
                this.Name = "frmRelAuditoria";
                this.Load += new System.EventHandler(this.frmRelAuditoria_Load);
                this.Controls.SetChildIndex(this.periodFilter, 0);
                this.Controls.SetChildIndex(this.filterGroup, 0);
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
                this.filterGroup.ResumeLayout(false);
                this.filterGroup.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                this.RegistrarErro(ex);
                throw;
            }
        }
    }
}
