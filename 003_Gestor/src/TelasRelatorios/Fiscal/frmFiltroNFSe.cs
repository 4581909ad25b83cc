/*
 * A report filter form for NFSe stacks a period picker, a checked status list and a client lookup
 * grid vertically. When the report is requested, GerarRelatorio passes each control's selection to
 * the base filter form and then opens the report. On load, the client lookup is filled only when
 * base.ChamadaPorTelaPrincipal is false.
 */
namespace Gestor.TelasRelatorios.Fiscal
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using FastReport;
    using Gestor.Controles;
    using Gestor.Views.Core;
    using Serilog;

    public class frmFiltroNFSe : frmFiltroRelatorio
    {
        private IContainer components;
        private FiltroPeriodo filtroPeriodo1;
        private GroupControl grpFiltro;
        private Label label3;
        private CheckedComboBoxEdit cbStatus;
        private GroupControl grpCliente;
        internal GridLookUpEdit gridLookClientes;
        private GridView gridCliente;
        private GridColumn colCodCliente;
        private GridColumn colRazaoSocial;
        private GridColumn colNomeFantasia;

        public frmFiltroNFSe()
        {
            this.InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            // The three Definir calls come before Abrir, so period, statuses and client are all
            // set on the base form before the report opens.
            base.DefinirDataPeriodo(this.filtroPeriodo1);
            base.DefinirStatus(this.cbStatus);
            base.DefinirCliente(this.gridLookClientes);
            base.Abrir();
        }

        private void InitializeComponent()
        {
            this.filtroPeriodo1 = new FiltroPeriodo();
            this.grpFiltro = new GroupControl();
            this.label3 = new Label();
            this.cbStatus = new CheckedComboBoxEdit();
            this.grpCliente = new GroupControl();
            this.gridLookClientes = new GridLookUpEdit();
            this.gridCliente = new GridView();
            this.colCodCliente = new GridColumn();
            this.colRazaoSocial = new GridColumn();
            this.colNomeFantasia = new GridColumn();
            this.grpFiltro.BeginInit();
            this.grpFiltro.SuspendLayout();
            this.cbStatus.Properties.BeginInit();
            this.grpCliente.BeginInit();
            this.grpCliente.SuspendLayout();
            this.gridLookClientes.Properties.BeginInit();
            this.gridCliente.BeginInit();
            base.SuspendLayout();
            this.filtroPeriodo1.Location = new Point(0, 0);
            this.filtroPeriodo1.Margin = new Padding(4, 3, 4, 3);
            this.filtroPeriodo1.Name = "filtroPeriodo1";
            this.filtroPeriodo1.Size = new Size(524, 94);
            this.filtroPeriodo1.TabIndex = 0;
            this.grpFiltro.Controls.Add(this.label3);
            this.grpFiltro.Controls.Add(this.cbStatus);
            this.grpFiltro.Location = new Point(0, 94);
            this.grpFiltro.Margin = new Padding(4, 3, 4, 3);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new Size(524, 68);
            this.grpFiltro.TabIndex = 1;
            this.grpFiltro.Text = "Filtros de NFSe";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Status";
            this.cbStatus.EditValue = "100,150,204,unknown,103,102";
            this.cbStatus.Location = new Point(115, 18);
            this.cbStatus.Margin = new Padding(4, 3, 4, 3);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbStatus.Properties.Items.AddRange(new CheckedListBoxItem[] { new CheckedListBoxItem("Autorizadas", "", CheckState.Checked), new CheckedListBoxItem("Importadas", "Importadas", CheckState.Checked), new CheckedListBoxItem("Canceladas", "Canceladas", CheckState.Checked) });
            this.cbStatus.Size = new Size(200, 22);
            this.cbStatus.TabIndex = 7;
            this.grpCliente.Controls.Add(this.gridLookClientes);
            this.grpCliente.Location = new Point(0, 162);
            this.grpCliente.Margin = new Padding(4, 3, 4, 3);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new Size(524, 71);
            this.grpCliente.TabIndex = 2;
            this.grpCliente.Text = "Cliente";
            this.gridLookClientes.Location = new Point(2, 22);
            this.gridLookClientes.Margin = new Padding(4, 3, 4, 3);
            this.gridLookClientes.Name = "gridLookClientes";
            this.gridLookClientes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gridLookClientes.Properties.DisplayMember = "nome_fantasia";
            this.gridLookClientes.Properties.NullText = "";
            this.gridLookClientes.Properties.ValueMember = "codigo";
            this.gridLookClientes.Properties.View = this.gridCliente;
            this.gridLookClientes.Properties.SearchMode = GridLookUpSearchMode.AutoComplete;
            this.gridLookClientes.Size = new Size(520, 22);
            this.gridLookClientes.TabIndex = 0;
            this.gridCliente.Columns.AddRange(new GridColumn[] { this.colCodCliente, this.colRazaoSocial, this.colNomeFantasia });
            this.gridCliente.DetailHeight = 431;
            this.gridCliente.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridCliente.Name = "gridCliente";
            this.gridCliente.OptionsBehavior.Editable = false;
            this.gridCliente.OptionsFilter.AllowMRUFilterList = false;
            this.gridCliente.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridCliente.OptionsView.ShowAutoFilterRow = true;
            this.gridCliente.OptionsView.ShowGroupPanel = false;
            this.colCodCliente.Caption = "Cód";
            this.colCodCliente.FieldName = "id";
            this.colCodCliente.MinWidth = 23;
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.Visible = true;
            this.colCodCliente.VisibleIndex = 0;
            this.colCodCliente.Width = 87;
            this.colRazaoSocial.Caption = "Razão Social";
            this.colRazaoSocial.FieldName = "razao_social";
            this.colRazaoSocial.MinWidth = 23;
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 1;
            this.colRazaoSocial.Width = 87;
            this.colNomeFantasia.Caption = "Nome Fantasia";
            this.colNomeFantasia.FieldName = "nome_fantasia";
            this.colNomeFantasia.MinWidth = 23;
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 2;
            this.colNomeFantasia.Width = 87;
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            base.ClientSize = new Size(524, 261);
            base.Controls.Add(this.grpCliente);
            base.Controls.Add(this.grpFiltro);
            base.Controls.Add(this.filtroPeriodo1);
            base.Margin = new Padding(4, 3, 4, 3);
            base.Name = "frmFiltroNFSe";
            this.Text = "Relatório de NFSe";
            base.Load += new EventHandler(this.frmFiltroNFSe_Load);
            base.Controls.SetChildIndex(this.filtroPeriodo1, 0);
            base.Controls.SetChildIndex(this.grpFiltro, 0);
            base.Controls.SetChildIndex(this.grpCliente, 0);
            this.grpFiltro.EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            this.cbStatus.Properties.EndInit();
            this.grpCliente.EndInit();
            this.grpCliente.ResumeLayout(false);
            this.gridLookClientes.Properties.EndInit();
            this.gridCliente.EndInit();
            base.ResumeLayout(false);
        }

        private void frmFiltroNFSe_Load(object sender, EventArgs e)
        {
            if (!base.ChamadaPorTelaPrincipal)
            {
                this.gridLookClientes.CarregarClientes();
            }
        }

        /// <summary>
        /// Releases the designer container's components, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
