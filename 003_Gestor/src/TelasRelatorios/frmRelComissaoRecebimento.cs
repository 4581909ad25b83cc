/*
 * Builds a report filter form. On load, it fills a searchable lookup with Correntista records that
 * have Funcionario set and Inativo cleared. GerarRelatorio then turns the chosen period, and an
 * optional account holder, into quoted parameter strings in Parametros and closes the form. Each
 * stage passes its errors to TratarErro with context values and rethrows them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;

namespace Gestor.TelasRelatorios
{
    public class frmRelComissaoRecebimento : frmGerarRelatorio
    {
        public frmRelComissaoRecebimento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has already bound customerSource to the lookup, so replacing its
        /// DataSource with the query result fills the lookup's grid.
        /// </summary>
        private void frmRelComissaoRecebimento_Load(object sender, EventArgs e)
        {
            try
            {
                customerSource.DataSource =

                    UnitOfWork.CurrentSession.QueryOver<Correntista>()
                    .Where(p => p.Funcionario && !p.Inativo)
                    .List<Correntista>();
            }
            catch (Exception ex)
            {
                Gestor.Utilidades.TratamentoErros.TratamentoGeralErros.TratarErro(ex, this, sender, e);
                throw;
            }

        }

        /// <summary>
        /// Each parameter is a quoted string such as Data_Inicio = '...' that uses the DateTime's
        /// default string form. data is assigned inside the expressions, so the catch block reports
        /// the last date read.
        /// </summary>
        public override void GerarRelatorio()
        {
            Correntista filial = null;
            DateTime data = default(DateTime);

            try
            {
                Parametros.Add("Data_Inicio = '" + (data = cFiltroPeriodo.DataInicio) + "'");
                Parametros.Add("Data_Fim = '" + (data = cFiltroPeriodo.DataFim) + "'");
                // The selected row is read as Correntista; when no row is selected, filial stays
                // null and no CorrentistaId parameter is added, so the report covers every account
                // holder.
                filial = customerLookUp.GetSelectedDataRow() as Correntista;
                if (filial != null)
                    Parametros.Add($"CorrentistaId = '{filial.Id}'");

                // The form closes only after every parameter is added. A failure before this point
                // leaves it open and rethrows.
                Close();
            }
            catch (Exception ex)
            {
                Gestor.Utilidades.TratamentoErros.TratamentoGeralErros.TratarErro(ex, this, filial, data);
                throw;
            }

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Gestor.Utilidades.TratamentoErros.TratamentoGeralErros.TratarErro(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.cFiltroPeriodo = new Gestor.Controles.FiltroPeriodo();
                this.filterGroup = new DevExpress.XtraEditors.GroupControl();
                this.customerLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.customerSource = new System.Windows.Forms.BindingSource(this.components);
                this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
                this.filterGroup.SuspendLayout();
                this.customerLookUp.Properties.BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
                this.SuspendLayout();
                // 
                // cFiltroPeriodo
                // 
                this.cFiltroPeriodo.Location = new System.Drawing.Point(9, 9);
                this.cFiltroPeriodo.Name = "cFiltroPeriodo";
                this.cFiltroPeriodo.Size = new System.Drawing.Size(321, 101);
                this.cFiltroPeriodo.TabIndex = 3;
                // 
                // filterGroup
                // 
                this.filterGroup.Controls.Add(this.customerLookUp);
                this.filterGroup.Location = new System.Drawing.Point(9, 116);
                this.filterGroup.Name = "groupControl2";
                this.filterGroup.Size = new System.Drawing.Size(321, 70);
                this.filterGroup.TabIndex = 4;
                this.filterGroup.Text = "Filtros:";
                // 
                // customerLookUp
                // 
                this.customerLookUp.Location = new System.Drawing.Point(12, 28);
                this.customerLookUp.Name = "correntista";
                this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
                this.customerLookUp.Properties.DataSource = this.customerSource;
                this.customerLookUp.Properties.DisplayMember = "Pessoa.Nome";
                this.customerLookUp.Properties.ValueMember = "Id";
                this.customerLookUp.Properties.View = this.resultGrid;
                this.customerLookUp.Size = new System.Drawing.Size(293, 20);
                this.customerLookUp.TabIndex = 3;
                // 
                // resultGrid
                // 
                this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn});
                this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.resultGrid.Name = "gridView2";
                this.resultGrid.OptionsBehavior.Editable = false;
                this.resultGrid.OptionsView.ShowGroupPanel = false;
                // 
                // customerSource
                // 
                this.customerSource.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // nameColumn
                // 
                this.nameColumn.Caption = "Nome";
                this.nameColumn.FieldName = "Pessoa.Nome";
                this.nameColumn.Name = "colCorrentistaId";
                this.nameColumn.Visible = true;
                this.nameColumn.VisibleIndex = 0;
                // 
                // frmRelComissaoRecebimento
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(336, 199);
                this.Controls.Add(this.filterGroup);
                this.Controls.Add(this.cFiltroPeriodo);
                this.Name = "frmRelComissaoRecebimento";
                this.Text = "Demonstrativo - Comissões de Recebimento";
                this.Load += new System.EventHandler(this.frmRelComissaoRecebimento_Load);
                this.Controls.SetChildIndex(this.cFiltroPeriodo, 0);
                this.Controls.SetChildIndex(this.filterGroup, 0);
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
                this.filterGroup.ResumeLayout(false);
                this.customerLookUp.Properties.EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
                this.ResumeLayout(false);

            }
            catch (Exception ex)
            {
                Gestor.Utilidades.TratamentoErros.TratamentoGeralErros.TratarErro(ex, this);
                throw;
            }

        }

        /// <summary>
        /// Holds customerSource, which was created with this container, so Dispose releases it when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gestor.Controles.FiltroPeriodo cFiltroPeriodo;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit customerLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private System.Windows.Forms.BindingSource customerSource;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
    }
}
