/*
 * Builds the filter parameters for a fiscal-notes report from a period filter, three combo boxes
 * and a customer lookup, then hands off to the inherited report generator. On Load, the form reads
 * active Correntista records and keeps only those whose Id appears in the Destinatario values
 * returned by an HQL join. That filtered list feeds the customer lookup. GerarRelatorio appends to
 * the inherited Parametros in a fixed order before calling base.GerarRelatorio: start date, end
 * date, then the optional type, model, note type and customer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Controles;
using NHibernate;
using Singletons;

namespace Gestor.TelasRelatorios
{
    public class frmRelNotasFiscais : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private Controles.FiltroPeriodo oFiltroPeriodo1;
        private DevExpress.XtraEditors.GroupControl grp5;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipo;
        private DevExpress.XtraEditors.GroupControl XgroupControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbModelo;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoNota;
        private DevExpress.XtraEditors.SearchLookUpEdit cbCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private System.Windows.Forms.BindingSource bsCorrentista;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFCNPJ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public frmRelNotasFiscais()
        {
            InitializeComponent();
        }
        public override void GerarRelatorio()
        {
            DateTime dataInicial;
            Modelos.Correntista cliente;
            dataInicial = this.oFiltroPeriodo1.DataInicial;
            // Date strips the time, so an end value of 14:30 on some day is still printed as that
            // day at 00:00.
            dataInicial = dataInicial.Date;
            this.Parametros.Add(StringTable.GetString(192301) + dataInicial.ToString("dd/MM/yyyy 00:00"));
            dataInicial = this.oFiltroPeriodo1.DataFinal;
            dataInicial = dataInicial.Date;
            this.Parametros.Add(StringTable.GetString(192355) + dataInicial.ToString("dd/MM/yyyy 00:00"));
            // Index 1 (Saída) maps to "S" and 2 (Entrada) to "E". These indices must match the
            // item order set in InitializeComponent.
            if (this.cbTipo.SelectedIndex > 0)
            {
                switch (this.cbTipo.SelectedIndex)
                {
                    case 1:
                        this.Parametros.Add("S");
                        break;

                    case 2:
                        this.Parametros.Add("E");
                        break;
                }
            }
            if (this.cbModelo.SelectedIndex > 0)
            {
                // Sends the visible item text rather than the index, so renaming an item changes
                // the parameter.
                this.Parametros.Add("ALL_MODELO=" + this.cbModelo.Text);
            }
            if (this.cbTipoNota.SelectedIndex > 0)
            {
                // Index 1 (Próprio) maps to "P" and 2 (Normal) to "N".
                switch (this.cbTipoNota.SelectedIndex)
                {
                    case 1:
                        this.Parametros.Add("P");
                        break;

                    case 2:
                        this.Parametros.Add("N");
                        break;
                }
            }
            if (this.cbCliente.EditValue is Modelos.Correntista)
            {
                cliente = this.cbCliente.EditValue as Modelos.Correntista;
                if (cliente != null)
                {
                    this.Parametros.Add("ALL_CORRENTISTA=" + cliente.Id.ToString());
                }
            }
            base.GerarRelatorio();
        }
        private void frmRelNotasFiscais_Load(object sender, EventArgs e)
        {
            IList<Modelos.Correntista> lstCorrentistaRetorno;
            IList<int> lstCorrentistaComNota;
            // Overrides the designer's Periodo of 0 when the form opens.
            this.oFiltroPeriodo1.Periodo = 1;
            NHibernate.IQueryOver<Modelos.Correntista, Modelos.Correntista> query;
            query = SessionManager.OpenSession().QueryOver<Modelos.Correntista>();
            IList<Modelos.Correntista> correntistas = query.Where(x => x.Inativo == false).List<Modelos.Correntista>();
            lstCorrentistaRetorno = new List<Modelos.Correntista>();
            // Returns Destinatario values as ints from Mdfe rows joined to a BoletoNfe, its
            // document and that document's correntista.
            lstCorrentistaComNota =
            SessionManager.OpenSession().
                CreateQuery
                (
                    @"
                    SELECT n.Destinatario as Destinatario
                    FROM Cybevia.MDFe.Modelos.Mdfe n
                        JOIN Cybevia.Boleto.Modelos.BoletoNfe bn WITH n.Codigo = bn.F_Mdfe
                        JOIN bn.F_Documento d
                        JOIN d.F_Correntista co
                    "
                ).List<int>();
            // Contains scans the list for each customer, and null entries are skipped.
            foreach (Modelos.Correntista c in correntistas)
            {
                if (c != null)
                {
                    if (lstCorrentistaComNota.Contains(c.Id))
                    {
                        lstCorrentistaRetorno.Add(c);
                    }
                }
            }


            // The lookup offers only active customers found in the query result.
            bsCorrentista.DataSource = lstCorrentistaRetorno;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    // The container owns bsCorrentista, so this also disposes the binding source.
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The form's top padding of 141 equals the period filter height (84) plus the group row
        /// height (57), which keeps the report area below the filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oFiltroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
            this.grp5 = new DevExpress.XtraEditors.GroupControl();
            this.cbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.XgroupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.cbModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.cbCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsCorrentista = new System.Windows.Forms.BindingSource(this.components);
            this.resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFCNPJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grp5)).BeginInit();
            this.grp5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XgroupControl11)).BeginInit();
            this.XgroupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCorrentista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoNota.Properties)).BeginInit();
            this.SuspendLayout();
            this.oFiltroPeriodo1.Periodo = 0;
            this.oFiltroPeriodo1.Location = new System.Drawing.Point(0, 0);
            this.oFiltroPeriodo1.Padding = new System.Windows.Forms.Padding(1);
            this.oFiltroPeriodo1.Name = "oFiltroPeriodo1";
            this.oFiltroPeriodo1.Size = new System.Drawing.Size(868, 84);
            this.oFiltroPeriodo1.TabIndex = 0;
            this.grp5.CaptionImage = global::Gestor.Properties.Resources.report;
            this.grp5.Controls.Add(this.cbTipo);
            this.grp5.Location = new System.Drawing.Point(0, 84);
            this.grp5.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grp5.Name = "grp5";
            this.grp5.Size = new System.Drawing.Size(246, 57);
            this.grp5.TabIndex = 1;
            this.grp5.Text = "Tipo";
            this.cbTipo.EditValue = "Todos";
            this.cbTipo.Location = new System.Drawing.Point(2, 25);
            this.cbTipo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTipo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipo.Properties.Items.AddRange(new object[] {
            "Todos",
            "Saída",
            "Entrada"});
            this.cbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipo.Size = new System.Drawing.Size(242, 27);
            this.cbTipo.TabIndex = 0;
            this.XgroupControl11.CaptionImage = global::Gestor.Properties.Resources.report;
            this.XgroupControl11.Controls.Add(this.cbModelo);
            this.XgroupControl11.Location = new System.Drawing.Point(246, 84);
            this.XgroupControl11.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.XgroupControl11.Name = "XgroupControl11";
            this.XgroupControl11.Size = new System.Drawing.Size(246, 57);
            this.XgroupControl11.TabIndex = 2;
            this.XgroupControl11.Text = "Modelo";
            this.cbModelo.EditValue = "Todos";
            this.cbModelo.Location = new System.Drawing.Point(2, 25);
            this.cbModelo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbModelo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModelo.Properties.Items.AddRange(new object[] {
            "Todos",
            StringTable.GetString(373026),
            StringTable.GetString(373106),
            StringTable.GetString(373066),
            StringTable.GetString(373036),
            StringTable.GetString(373061),
            StringTable.GetString(373081),
            StringTable.GetString(373141),
            StringTable.GetString(373116),
            StringTable.GetString(373021),
            StringTable.GetString(373056),
            StringTable.GetString(373136),
            StringTable.GetString(373126),
            StringTable.GetString(373111),
            StringTable.GetString(373051),
            StringTable.GetString(373101),
            StringTable.GetString(373046),
            StringTable.GetString(373086),
            StringTable.GetString(373076),
            StringTable.GetString(373131),
            StringTable.GetString(373096),
            StringTable.GetString(373121),
            StringTable.GetString(290183),
            StringTable.GetString(373041),
            StringTable.GetString(373031),
            StringTable.GetString(373071),
            StringTable.GetString(373091),
            StringTable.GetString(373016)});
            this.cbModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbModelo.Size = new System.Drawing.Size(242, 27);
            this.cbModelo.TabIndex = 0;
            this.filterGroup.CaptionImage = global::Gestor.Properties.Resources.report;
            this.filterGroup.Controls.Add(this.cbCliente);
            this.filterGroup.Location = new System.Drawing.Point(738, 84);
            this.filterGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new System.Drawing.Size(246, 57);
            this.filterGroup.TabIndex = 4;
            this.filterGroup.Text = StringTable.GetString(7308);
            this.cbCliente.EditValue = "Todos";
            this.cbCliente.Location = new System.Drawing.Point(2, 25);
            this.cbCliente.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Properties.Appearance.Options.UseTextOptions = true;
            this.cbCliente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCliente.Properties.DataSource = this.bsCorrentista;
            this.cbCliente.Properties.DisplayMember = "nomeRazaoSocial";
            this.cbCliente.Properties.NullText = "";
            this.cbCliente.Properties.PopupSizeable = false;
            this.cbCliente.Properties.PopupView = this.resultGrid;
            this.cbCliente.Size = new System.Drawing.Size(242, 27);
            this.cbCliente.TabIndex = 0;
            this.resultGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNome,
            this.colCPFCNPJ,
            this.gridColumn1});
            this.resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = StringTable.GetString(11224);
            this.colCodigo.Name = "Código";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 80;
            this.colNome.Caption = "Nome/Razão Social";
            this.colNome.FieldName = "nomeRazaoSocial";
            this.colNome.Name = "Nome/Razão Social";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 250;
            this.colCPFCNPJ.Caption = "CPFCNPJ";
            this.colCPFCNPJ.FieldName = StringTable.GetString(29551);
            this.colCPFCNPJ.Name = "CPFCNPJ";
            this.colCPFCNPJ.Visible = true;
            this.colCPFCNPJ.VisibleIndex = 2;
            this.colCPFCNPJ.Width = 120;
            this.gridColumn1.Caption = "Email";
            this.gridColumn1.FieldName = "Email";
            this.gridColumn1.Name = "Email";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 200;
            this.groupControl2.CaptionImage = global::Gestor.Properties.Resources.report;
            this.groupControl2.Controls.Add(this.cbTipoNota);
            this.groupControl2.Location = new System.Drawing.Point(492, 84);
            this.groupControl2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(246, 57);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Tipo da Nota";
            this.cbTipoNota.EditValue = "Todos";
            this.cbTipoNota.Location = new System.Drawing.Point(2, 25);
            this.cbTipoNota.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTipoNota.Name = "cbTipoNota";
            this.cbTipoNota.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTipoNota.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoNota.Properties.Items.AddRange(new object[] {
            "Todos",
            "Próprio",
            "Normal"});
            this.cbTipoNota.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoNota.Size = new System.Drawing.Size(242, 27);
            this.cbTipoNota.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(986, 656);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.XgroupControl11);
            this.Controls.Add(this.grp5);
            this.Controls.Add(this.oFiltroPeriodo1);
            this.Padding = new System.Windows.Forms.Padding(0, 141, 0, 0);
            this.Name = "frmRelNotasFiscais";
            this.Text = "Notas Fiscais Emitidas";
            this.Load += new System.EventHandler(this.frmRelNotasFiscais_Load);
            this.Controls.SetChildIndex(this.oFiltroPeriodo1, 0);
            this.Controls.SetChildIndex(this.grp5, 0);
            this.Controls.SetChildIndex(this.XgroupControl11, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.filterGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grp5)).EndInit();
            this.grp5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XgroupControl11)).EndInit();
            this.XgroupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCorrentista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoNota.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
