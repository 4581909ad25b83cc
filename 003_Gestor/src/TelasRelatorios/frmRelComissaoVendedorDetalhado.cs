/*
 * Filter dialog for a detailed commission report by salesperson. On load, it fills a searchable
 * lookup with active employee account holders. When the report is generated, it adds the period
 * bounds and an optional account-holder condition to Parametros, then closes. The constructor must
 * run InitializeComponent first, because the load handler and GerarRelatorio use the controls it
 * creates.
 */
using Gestor.Controles;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;

namespace Gestor.TelasRelatorios
{
    public class frmRelComissaoVendedorDetalhado : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit customerLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private FiltroPeriodo FiltroPeriodo;
        private BindingSource customerSource;

        public frmRelComissaoVendedorDetalhado()
        {
            InitializeComponent();
        }

        private void frmRelComissaoVendedorDetalhado_Load(object sender, EventArgs e)
        {
            // Lists only records with Funcionario set and Inativo clear, queried once each time
            // the form loads.
            customerSource.DataSource = Conexao.Sessao().QueryOver<Correntista>().Where(x => x.Funcionario && !x.Inativo).List();
        }

        #region Sobrecarga dos Métodos da Classe

        /// <summary>
        ///     Monta o filtro do relatório
        /// </summary>
        public override void GerarRelatorio()
        {
            var correntista = customerLookUp.EditValue as Correntista;
            DateTime Data;

            // Each entry is a prefix, a semicolon, then the date in dd/MM/yyyy form.
            Parametros.Add(CarregaPeriodoInicial + ";" + (Data = FiltroPeriodo.PeriodoInicial).ToString("dd/MM/yyyy"));
            Parametros.Add(CarregaPeriodoFinal + ";" + (Data = FiltroPeriodo.PeriodoFinal).ToString("dd/MM/yyyy"));

            // With nothing selected, no account-holder condition is added, so the report covers
            // everyone.
            if (correntista != null)
                Parametros.Add("c.CCID = " + correntista.CCID);

            Close();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the filter group, the name-column lookup bound to customerSource, and the period
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.customerLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.customerSource = new System.Windows.Forms.BindingSource(this.components);
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FiltroPeriodo = new FiltroPeriodo();
            ((System.ComponentModel.ISupportInitialize) (this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.customerLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.customerSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.customerLookUp);
            this.filterGroup.Location = new System.Drawing.Point(0, 0);
            this.filterGroup.Margin = new System.Windows.Forms.Padding(2);
            this.filterGroup.Name = "gcFiltros";
            this.filterGroup.Size = new System.Drawing.Size(363, 99);
            this.filterGroup.TabIndex = 3;
            this.filterGroup.Text = "Filtros";
            // 
            // customerLookUp
            // 
            this.customerLookUp.Location = new System.Drawing.Point(8, 33);
            this.customerLookUp.Margin = new System.Windows.Forms.Padding(2);
            this.customerLookUp.Name = "slkCorrentista";
            this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customerLookUp.Properties.DataSource = this.customerSource;
            this.customerLookUp.Properties.DisplayMember = "Nome";
            this.customerLookUp.Properties.ValueMember = "";
            this.customerLookUp.Properties.View = this.resultGrid;
            this.customerLookUp.Size = new System.Drawing.Size(335, 20);
            this.customerLookUp.TabIndex = 7;
            // 
            // customerSource
            // 
            this.customerSource.DataSource = typeof(Gestor.Modelos.Correntista);
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn});
            this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "searchLookUpEdit1View";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Nome";
            this.nameColumn.FieldName = "Nome";
            this.nameColumn.Name = "CCNome";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // FiltroPeriodo
            // 
            this.FiltroPeriodo.Location = new System.Drawing.Point(8, 57);
            this.FiltroPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.FiltroPeriodo.Name = "FiltroPeriodo";
            this.FiltroPeriodo.Size = new System.Drawing.Size(334, 35);
            this.FiltroPeriodo.TabIndex = 5;
            // 
            // frmRelComissaoVendedorDetalhado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 122);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.FiltroPeriodo);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmRelComissaoVendedorDetalhado";
            this.Text = "Relatório de Comissão por Vendedor Detalhado";
            this.Load += new System.EventHandler(this.frmRelComissaoVendedorDetalhado_Load);
            this.Controls.SetChildIndex(this.FiltroPeriodo, 0);
            this.Controls.SetChildIndex(this.filterGroup, 0);
            ((System.ComponentModel.ISupportInitialize) (this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.customerLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.customerSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
