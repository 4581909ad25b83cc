/*
 * Filter dialog for a per-client sold-products report, built on the frmGerarRelatorio base form.
 * The constructor loads active client accounts into a search lookup. GerarRelatorio turns the
 * chosen period and optional client into entries in the inherited Parametros list, then closes the
 * form. Each method logs failures through VerificadorDeErro and rethrows them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using DevExpress.XtraLayout;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Controles;


namespace Gestor.TelasRelatorios
{
    public class frmRelProdutosVendidosPorCliente : frmGerarRelatorio
    {
        public frmRelProdutosVendidosPorCliente()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the binding source. Only accounts with
            // Cliente true and Inativo false are listed.
            correntistaBindingSource.DataSource = Sessao.Current.CreateCriteria(typeof(Correntista)).Add(NHibernate.Criterion.Expression.Eq("Cliente", true)).Add(NHibernate.Criterion.Expression.Eq("Inativo", false)).List<Correntista>();
        }

        #region eventos

        public override void GerarRelatorio()
        {
            List<string> campos = null;
            Correntista cliente = null;
            DateTime data = new DateTime();

            try
            {
                campos = new List<string>();

                // The same data variable is reused, so it holds the last date read if the catch
                // block logs it. Query parameters use yyyy-MM-dd; display fields use dd/MM/yyyy.
                data = filtroPeriodo1.DataInicial;
                Parametros.Add("Tratamento=" + data.ToString("yyyy-MM-dd"));
                data = filtroPeriodo1.DataFinal;
                Parametros.Add("Tratamento1=" + data.ToString("yyyy-MM-dd"));
                data = filtroPeriodo1.DataInicial;
                string inicio = data.ToString("dd/MM/yyyy");
                data = filtroPeriodo1.DataFinal;
                campos.Add("Periodo=" + inicio + data.ToString("dd/MM/yyyy"));
                // Gives null when no row is selected. The client filter is then skipped, so the
                // report covers every client.
                cliente = correntistaBindingSource1SearchLookUpEdit.GetSelectedDataRow() as Correntista;
                if (cliente != null)
                {
                    Parametros.Add("Cliente1=AND CLIE.CODI_CORR=" + cliente.Id);
                    campos.Add("Cliente=" + cliente.Id + cliente.Nome);

                }
                // Display fields are collected first and then added as one Campos entry.
                Parametros.Add("Campos=" + campos.Juntar());

                this.Close();
            }
            catch (Exception e)
            {
                // Logs the partly built values, then rethrow with throw; keeps the original stack
                // trace.
                VerificadorDeErro.RegistrarErro(e, this, campos, cliente, data);
                throw;
            }
        }

        private void frmGerarRelatorio_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #region dispose

        private System.ComponentModel.IContainer components;
        private FiltroPeriodo filtroPeriodo1;
        private GroupControl filterGroup;
        private SearchLookUpEdit correntistaBindingSource1SearchLookUpEdit;
        private BindingSource correntistaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn240;

        protected override void Dispose(bool disposing)
        {
            try
            {

                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                // Runs after the owned components are disposed.
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                VerificadorDeErro.RegistrarErro(e, this, disposing); throw;
            }
        }
        #endregion

        /// <summary>
        /// The lookup displays Nome and stores Id, and its grid lists Nome and Logradouro.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
                this.filterGroup = new DevExpress.XtraEditors.GroupControl();
                this.correntistaBindingSource1SearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.correntistaBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumn240 = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
                this.filterGroup.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource1SearchLookUpEdit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
                this.SuspendLayout();
                // 
                // filtroPeriodo1
                // 
                this.filtroPeriodo1.Location = new System.Drawing.Point(8, 138);
                this.filtroPeriodo1.Name = "filtroPeriodo1";
                this.filtroPeriodo1.Size = new System.Drawing.Size(264, 59);
                this.filtroPeriodo1.TabIndex = 61;
                // 
                // filterGroup
                // 
                this.filterGroup.Controls.Add(this.correntistaBindingSource1SearchLookUpEdit);
                this.filterGroup.Location = new System.Drawing.Point(8, 8);
                this.filterGroup.Name = "groupControl16";
                this.filterGroup.Size = new System.Drawing.Size(307, 52);
                this.filterGroup.TabIndex = 62;
                this.filterGroup.Text = "Cliente";
                // 
                // correntistaBindingSource1SearchLookUpEdit
                // 
                this.correntistaBindingSource1SearchLookUpEdit.Location = new System.Drawing.Point(5, 25);
                this.correntistaBindingSource1SearchLookUpEdit.Name = "correntistaBindingSource1SearchLookUpEdit";
                this.correntistaBindingSource1SearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.correntistaBindingSource1SearchLookUpEdit.Properties.DataSource = this.correntistaBindingSource;
                this.correntistaBindingSource1SearchLookUpEdit.Properties.DisplayMember = "Nome";
                this.correntistaBindingSource1SearchLookUpEdit.Properties.ValueMember = "Id";
                this.correntistaBindingSource1SearchLookUpEdit.Properties.View = this.resultGrid;
                this.correntistaBindingSource1SearchLookUpEdit.Size = new System.Drawing.Size(296, 20);
                this.correntistaBindingSource1SearchLookUpEdit.TabIndex = 0;
                // 
                // correntistaBindingSource
                // 
                this.correntistaBindingSource.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // resultGrid
                // 
                this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.gridColumn240});
                this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.resultGrid.Name = "gridView192";
                this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.resultGrid.OptionsView.ShowGroupPanel = false;
                // 
                // nameColumn
                // 
                this.nameColumn.Caption = "Nome";
                this.nameColumn.FieldName = "Nome";
                this.nameColumn.Name = "gridColumn239";
                this.nameColumn.Visible = true;
                this.nameColumn.VisibleIndex = 0;
                // 
                // gridColumn240
                // 
                this.gridColumn240.Caption = "Endereço";
                this.gridColumn240.FieldName = "Logradouro";
                this.gridColumn240.Name = "gridColumn240";
                this.gridColumn240.Visible = true;
                this.gridColumn240.VisibleIndex = 1;
                // 
                // frmRelProdutosVendidosPorCliente
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(325, 194);
                this.Controls.Add(this.filterGroup);
                this.Controls.Add(this.filtroPeriodo1);
                this.Name = "frmRelProdutosVendidosPorCliente";
                this.Load += new System.EventHandler(this.frmGerarRelatorio_Load);
                this.Controls.SetChildIndex(this.filtroPeriodo1, 0);
                this.Controls.SetChildIndex(this.filterGroup, 0);
                ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
                this.filterGroup.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource1SearchLookUpEdit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.correntistaBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception e)
            {
                VerificadorDeErro.RegistrarErro(e, this);
                throw;
            }
        }
    }
}
