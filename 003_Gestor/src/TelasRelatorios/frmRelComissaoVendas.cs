/*
 * Sales commission report filter form: on load it fills a searchable lookup with active employee
 * account holders, and on report generation it appends "name|value" strings for the issue-date
 * range and an optional salesperson to the inherited Parametros list, then calls
 * MontaParametrosFiltro.
 */
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public class frmRelComissaoVendas : frmGerarRelatorio
    {
        private IContainer components = null;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit customerLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private Controles.FiltroPeriodo filtroEmissao;
        private BindingSource customerSource;

        public frmRelComissaoVendas()
            => InitializeComponent();


        private void frmRelPedidoClientes_Load(object sender, EventArgs e)
        {
            // Only records flagged Funcionario and not Inativo are listed, queried once when the
            // form loads.
            customerSource.DataSource = Geral.Sessao.QueryOver<Correntista>().Where(x =>
                                                                 x.Funcionario &&
                                                                 !x.Inativo)
                                                                 .List<Correntista>();
        }

        public override void GerarRelatorio()
        {
            DateTime dataInicio;

            dataInicio = filtroEmissao.PeriodoInicio;
            Parametros.Add("@DataEmissao1|" + dataInicio.ToString("yyyy-MM-dd 00:00:00"));

            dataInicio = filtroEmissao.PeriodoFim;
            // The end date is also formatted at 00:00:00, not at the end of that day.
            Parametros.Add("@DataEmissao2|" + dataInicio.ToString("yyyy-MM-dd 00:00:00"));

            // With nothing picked the cast yields null and no @VENDEDOR entry is added; the value
            // sent is Nome, not the NomeCompleto shown in the lookup.
            var FuncionarioSelecionado = customerLookUp.EditValue as Correntista;
            if (FuncionarioSelecionado != null)
            {
                Parametros.Add("@VENDEDOR|" + FuncionarioSelecionado.Nome);
            }

            MontaParametrosFiltro(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            filterGroup = new DevExpress.XtraEditors.GroupControl();
            customerLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
            resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            filtroEmissao = new Controles.FiltroPeriodo();
            customerSource = new BindingSource(components);
            ((ISupportInitialize)filterGroup).BeginInit();
            filterGroup.SuspendLayout();
            ((ISupportInitialize)customerLookUp.Properties).BeginInit();
            ((ISupportInitialize)resultGrid).BeginInit();
            ((ISupportInitialize)customerSource).BeginInit();
            SuspendLayout();
            // 
            // filterGroup
            // 
            filterGroup.Controls.Add(customerLookUp);
            filterGroup.Location = new Point(12, 93);
            filterGroup.Name = "filterGroup";
            filterGroup.Size = new Size(410, 58);
            filterGroup.TabIndex = 1;
            filterGroup.Text = "Vendedor";
            // 
            // customerLookUp
            // 
            customerLookUp.Location = new Point(5, 28);
            customerLookUp.Name = "customerLookUp";
            customerLookUp.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            customerLookUp.Properties.DataSource = customerSource;
            customerLookUp.Properties.DisplayMember = "NomeCompleto";
            customerLookUp.Properties.NullText = "";
            customerLookUp.Properties.View = resultGrid;
            customerLookUp.Size = new Size(400, 20);
            customerLookUp.TabIndex = 0;
            // 
            // resultGrid
            // 
            resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                nameColumn});
            resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            resultGrid.Name = "resultGrid";
            resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // nameColumn
            // 
            nameColumn.Caption = "Nome";
            nameColumn.FieldName = "NomeCompleto";
            nameColumn.Name = "nameColumn";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 0;
            // 
            // filtroEmissao
            // 
            filtroEmissao.Location = new Point(12, 12);
            filtroEmissao.Name = "filtroEmissao";
            filtroEmissao.Size = new Size(410, 75);
            filtroEmissao.TabIndex = 0;
            // 
            // frmRelComissaoVendas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 211);
            Controls.Add(filterGroup);
            Controls.Add(filtroEmissao);
            Name = "frmRelComissaoVendas";
            Text = "frmRelComissaoVendas";
            Load += new EventHandler(frmRelPedidoClientes_Load);
            Controls.SetChildIndex(filtroEmissao, 0);
            Controls.SetChildIndex(filterGroup, 0);
            ((ISupportInitialize)filterGroup).EndInit();
            filterGroup.ResumeLayout(false);
            ((ISupportInitialize)customerLookUp.Properties).EndInit();
            ((ISupportInitialize)resultGrid).EndInit();
            ((ISupportInitialize)customerSource).EndInit();
            ResumeLayout(false);
        }
    }
}
