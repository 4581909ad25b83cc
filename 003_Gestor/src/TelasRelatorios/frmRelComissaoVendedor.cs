/*
 * A report form where the user picks a period and, optionally, one active employee account holder;
 * these choices become text parameters for the inherited report display. On load, the lookup is
 * filled with Correntista records flagged Funcionario and not Inativo. GerarRelatorio reads the
 * period filter and the lookup, appends the parameters, then calls ExibirRelatorio. Each method
 * passes any error to Tratar and rethrows it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using NHibernate;

namespace Gestor.TelasRelatorios
{
    public class frmRelComissaoVendedor : frmGerarRelatorio
    {
        public frmRelComissaoVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handler is wired to the form's Load event, so the lookup list is queried once, when
        /// the form opens.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                customerSource.DataSource = Sessao.Current
                    .QueryOver<Correntista>()
                    .Where(x => x.Funcionario && !x.Inativo)
                    .List();
            }
            catch (Exception ex)
            {
                ex.Tratar(this, sender, e, new { });
                throw;
            }
        }

        public override void GerarRelatorio()
        {
            Correntista vendedor = default;
            DateTime dtUltimoDiaMes = default;

            try
            {
                dtUltimoDiaMes = filtroPeriodo.DataInicial;
                // The start and end dates go in as day/month/year text wrapped in single quotes.
                Parametros.Add($"@dataPermInicio '{dtUltimoDiaMes.ToString("dd/MM/yyyy")}' ");
                dtUltimoDiaMes = filtroPeriodo.DataFinal;
                Parametros.Add($"@dataPermFinal '{dtUltimoDiaMes.ToString("dd/MM/yyyy")}' ");
                // ValueMember is empty, so EditValue holds the whole Correntista object for this
                // cast; with nothing selected, no @vendedor parameter is added.
                vendedor = customerLookUp.EditValue as Correntista; 

                if (vendedor != null)
                    Parametros.Add($"@vendedor {vendedor.Id}");

                ExibirRelatorio();
            }
            catch (Exception ex)
            {
                // dtUltimoDiaMes holds the start date or the end date, depending on which step
                // failed.
                ex.Tratar(this, vendedor, dtUltimoDiaMes);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ex.Tratar(this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
               
                this.filterGroup = new DevExpress.XtraEditors.GroupControl();
                this.customerLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.customerSource = new System.Windows.Forms.BindingSource(this.components);
                this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
                
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
                this.filterGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit(); 
                this.SuspendLayout();
                
                this.filterGroup.Controls.Add(this.customerLookUp);
                this.filterGroup.Location = new System.Drawing.Point(10, 6);
                this.filterGroup.Name = "grpPeriodo";
                this.filterGroup.Margin = new System.Windows.Forms.Padding(10);
                this.filterGroup.Size = new System.Drawing.Size(481, 242);
                this.filterGroup.TabIndex = 1;
                this.filterGroup.Text = "Parâmetros Período:";
               
                this.customerLookUp.Location = new System.Drawing.Point(96, 115);
                this.customerLookUp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.customerLookUp.Name = "slkpVendedor";
                this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.customerLookUp.Properties.DataSource = this.customerSource;
                this.customerLookUp.Properties.DisplayMember = "NomeFantasia";
                this.customerLookUp.Properties.ValueMember = "";
                this.customerLookUp.Properties.View = this.resultGrid;
                this.customerLookUp.Size = new System.Drawing.Size(286, 20);
                this.customerLookUp.TabIndex = 1;
                
                this.customerSource.DataSource = typeof(Correntista);
               
                this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn});
                this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.resultGrid.Name = "gvCorrentista";
                this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.resultGrid.OptionsView.ShowGroupPanel = false;
               
                this.nameColumn.Caption = "Nome Fantasia";
                this.nameColumn.FieldName = "NomeFantasia";
                this.nameColumn.Name = "colNomeFantasia";
                this.nameColumn.Visible = true;
                this.nameColumn.VisibleIndex = 0;
                
                this.filtroPeriodo.Location = new System.Drawing.Point(11, 29);
                this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.filtroPeriodo.Name = "filtroPeriodo";
                this.filtroPeriodo.Size = new System.Drawing.Size(469, 83);
                this.filtroPeriodo.TabIndex = 0;
              
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(501, 266);
                this.Controls.Add(this.filterGroup);
                this.Controls.Add(this.filtroPeriodo);
                this.Margin = new System.Windows.Forms.Padding(10, 6, 10, 10);
                this.Name = "frmRelComissaoVendedor";
                this.Text = "Comissão por Vendedor";
                this.Load += new System.EventHandler(this.btnAtualizar_Click);
                this.Controls.SetChildIndex(this.filtroPeriodo, 0);
                this.Controls.SetChildIndex(this.filterGroup, 0);
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
                this.filterGroup.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ex.Tratar(this);
                throw;
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit customerLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private FiltroPeriodo filtroPeriodo;
        private System.Windows.Forms.BindingSource customerSource;
    }
}
