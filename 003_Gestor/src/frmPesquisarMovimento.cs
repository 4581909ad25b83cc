using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using System;
using System.Windows.Forms;
namespace Gestor
{
    public class frmPesquisarMovimento : Gestor.Padrao.JanelaPesquisa
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnProcurar;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoPesquisa;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit tbProcurar;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit deFim;
        private DevExpress.XtraEditors.DateEdit deInicio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gcProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMovimentos;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SearchLookUpEdit sluCorrentista;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCorrentista;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public frmPesquisarMovimento()
        {
            InitializeComponent();
        }
        public frmPesquisarMovimento(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "") : base(tpJanela, nomeTabela)
        {
            InitializeComponent();
            Grid = gcProdutos;
            DisableScrolling(this, DesignMode);
        }
        private void frmPesquisarMovimento_Load(object sender, EventArgs e)
        {
            gvMovimentos.Columns.Clear();
            SearchLookUpEdit edit = sluCorrentista;
            var query = SessionFactory.GetSession().QueryOver<Correntista>();
            // Only active staff accounts are offered as salespeople.
            edit.Properties.DataSource = query.Where(x => x.Funcionario && !x.Inativo).List();
            DateTime hoje = DateTime.Now;
            DateTime inicioMes = new DateTime(hoje.Year, hoje.Month, 1);
            deInicio.EditValue = inicioMes;
            // The default range is the whole current month, from day 1 to one day before the first
            // of next month. In February of a leap year that ends on the 29th.
            deFim.EditValue = inicioMes.AddMonths(1).AddDays(-1);
            // Runs the search at once with the default filters.
            this.RecarregarDados();
        }
        public override System.Collections.IList CarregarRegistros()
        {
            ICriteria _consulta;
            DateTime SqlMaxDate;
            int id;
            System.Collections.IList _registroRetorno = null;
            try
            {
                if (!deInicio.EditValue.IsNullOrEmpty())
                {
                    if (!deFim.EditValue.IsNullOrEmpty())
                    {
                        // The range is checked only when both dates are filled in. An exception
                        // thrown here is caught below and shown to the user like any other search
                        // error.
                        Ferramentas.ValidacaoUtil.ValidarDataInicialFinal(deInicio.DateTime, deFim.DateTime);
                    }
                }
                ISession session = SessionFactory.GetSession();
                // Clearing the session drops entities NHibernate has already loaded, so each
                // search reads fresh rows instead of objects cached from an earlier search.
                session.Clear();
                _consulta = session.CreateCriteria(typeof(Movimento));
                if (!deInicio.EditValue.IsNullOrEmpty())
                {
                    string propriedade = "DataAbertura";
                    SqlMaxDate = deInicio.DateTime;
                    // The lower bound uses the date part only, so records from midnight of the
                    // start day onward are included.
                    ICriteria _ignore = _consulta.Add(NHibernate.Criterion.Expression.Ge(propriedade, SqlMaxDate.Date));
                }
                if (!deFim.EditValue.IsNullOrEmpty())
                {
                    string propriedade = "DataAbertura";
                    SqlMaxDate = deFim.DateTime;
                    // The upper bound is also truncated to midnight of the end day, so DataAbertura is
                    // compared against 00:00 of that day.
                    ICriteria _ignore = _consulta.Add(NHibernate.Criterion.Expression.Le(propriedade, SqlMaxDate.Date));
                }
                int index = cbTipoPesquisa.SelectedIndex;
                if (index != 0)
                {
                    if (index == 1)
                    {
                        ICriteria _ignore2 = _consulta.Add(NHibernate.Criterion.Expression.Eq("Status", StatusMovimentoEnum.Inativo));
                    }
                }
                else
                {
                    ICriteria _ignore3 = _consulta.Add(NHibernate.Criterion.Expression.Eq("Status", StatusMovimentoEnum.Ativo));
                }
                if (!tbProcurar.EditValue.IsNullOrEmpty())
                {
                    id = 0;
                    // The id starts at 0 and int.TryParse fills it from the typed text
                    // before the criteria match on the primary key.
                    int.TryParse(Convert.ToString(tbProcurar.EditValue), out id);
                    ICriteria _ignore4 = _consulta.Add(NHibernate.Criterion.Expression.IdEq(id));
                }
                // The lookup's value can be null or DBNull when no salesperson is picked, and in
                // both cases no salesperson filter is added.
                if (!(sluCorrentista.EditValue == null) && !(sluCorrentista.EditValue is DBNull))
                {
                    ICriteria _ignore5 = _consulta.Add(NHibernate.Criterion.Expression.Eq("Funcionario", sluCorrentista.EditValue));
                }
                _registroRetorno = _consulta.List();
            }
            catch (Exception ex)
            {
                DialogResult _ignore6 = XtraMessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // On failure an empty list is returned, so the grid shows no rows instead of
                // results from the previous search.
                _registroRetorno = new System.Collections.ArrayList();
                return _registroRetorno;
            }
            return _registroRetorno;
        }
        private void btnProcurar_Click(object sender, EventArgs e)
        {
            this.RecarregarDados();
        }
        /// <summary>
        /// Tira a rolagem automática da janela fora do modo de design.
        /// </summary>
        internal static void DisableScrolling(Form janela, bool modoDesign)
        {
            if (!modoDesign)
                janela.AutoScroll = false;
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
            panel1 = new System.Windows.Forms.Panel();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            sluCorrentista = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvCorrentista = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            deFim = new DevExpress.XtraEditors.DateEdit();
            deInicio = new DevExpress.XtraEditors.DateEdit();
            label3 = new System.Windows.Forms.Label();
            btnProcurar = new DevExpress.XtraEditors.SimpleButton();
            cbTipoPesquisa = new DevExpress.XtraEditors.ComboBoxEdit();
            label2 = new System.Windows.Forms.Label();
            tbProcurar = new DevExpress.XtraEditors.TextEdit();
            gcProdutos = new DevExpress.XtraGrid.GridControl();
            gvMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            System.ComponentModel.ISupportInitialize barManagerInit = barManager1;
            barManagerInit.BeginInit();
            panel1.SuspendLayout();
            System.ComponentModel.ISupportInitialize componentModel = groupControl1;
            componentModel.BeginInit();
            groupControl1.SuspendLayout();
            System.ComponentModel.ISupportInitialize componentModel3 = sluCorrentista.Properties;
            componentModel3.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel5 = gvCorrentista;
            componentModel5.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel7 = deFim.Properties.CalendarTimeProperties;
            System.ComponentModel.ISupportInitialize componentModel8 = deFim.Properties;
            componentModel7.BeginInit();
            componentModel8.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel9 = deInicio.Properties.CalendarTimeProperties;
            System.ComponentModel.ISupportInitialize componentModel10 = deInicio.Properties;
            componentModel9.BeginInit();
            componentModel10.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel11 = cbTipoPesquisa.Properties;
            componentModel11.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel13 = tbProcurar.Properties;
            componentModel13.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel15 = gcProdutos;
            componentModel15.BeginInit();
            System.ComponentModel.ISupportInitialize componentModel17 = gvMovimentos;
            componentModel17.BeginInit();
            SuspendLayout();
            panel1.Controls.Add(groupControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 22);
            panel1.Name = "panel1";
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(1896, 145);
            panel1.TabIndex = 46;
            groupControl1.Controls.Add(label6);
            groupControl1.Controls.Add(sluCorrentista);
            groupControl1.Controls.Add(deFim);
            groupControl1.Controls.Add(label5);
            groupControl1.Controls.Add(btnProcurar);
            groupControl1.Controls.Add(deInicio);
            groupControl1.Controls.Add(cbTipoPesquisa);
            groupControl1.Controls.Add(label4);
            groupControl1.Controls.Add(label3);
            groupControl1.Controls.Add(tbProcurar);
            groupControl1.Controls.Add(label2);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1896, 145);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Filtros";
            sluCorrentista.Location = new System.Drawing.Point(418, 108);
            sluCorrentista.MenuManager = barManager1;
            sluCorrentista.Name = "sluCorrentista";
            sluCorrentista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sluCorrentista.Properties.DisplayMember = "NomeCompleto";
            sluCorrentista.Properties.View = gvCorrentista;
            sluCorrentista.Size = new System.Drawing.Size(409, 32);
            sluCorrentista.TabIndex = 7;
            gvCorrentista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1] { gridColumn1 });
            gvCorrentista.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvCorrentista.Name = "gvCorrentista";
            gvCorrentista.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvCorrentista.OptionsView.ShowGroupPanel = false;
            gridColumn1.Caption = "Vendedor";
            gridColumn1.FieldName = "NomeCompleto";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(418, 80);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(105, 25);
            label6.TabIndex = 6;
            label6.Text = "Vendedor";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(834, 77);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 25);
            label5.TabIndex = 5;
            label5.Text = "á";
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(682, 77);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(129, 25);
            label4.TabIndex = 4;
            label4.Text = "Data de emissão";
            deFim.EditValue = null;
            deFim.Location = new System.Drawing.Point(861, 72);
            deFim.MenuManager = barManager1;
            deFim.Name = "deFim";
            deFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFim.Size = new System.Drawing.Size(182, 32);
            deFim.TabIndex = 3;
            deInicio.EditValue = null;
            deInicio.Location = new System.Drawing.Point(1057, 72);
            deInicio.MenuManager = barManager1;
            deInicio.Name = "deInicio";
            deInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deInicio.Size = new System.Drawing.Size(182, 32);
            deInicio.TabIndex = 1;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(16, 80);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(57, 25);
            label3.TabIndex = 2;
            label3.Text = "Status";
            btnProcurar.Location = new System.Drawing.Point(1261, 72);
            btnProcurar.Name = "btnProcurar";
            btnProcurar.Size = new System.Drawing.Size(159, 32);
            btnProcurar.TabIndex = 4;
            btnProcurar.Text = "&Pesquisar";
            btnProcurar.Click += new System.EventHandler(btnProcurar_Click);
            cbTipoPesquisa.EditValue = "Inativos";
            cbTipoPesquisa.Location = new System.Drawing.Point(16, 108);
            cbTipoPesquisa.MenuManager = barManager1;
            cbTipoPesquisa.Name = "cbTipoPesquisa";
            cbTipoPesquisa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTipoPesquisa.Properties.Items.AddRange(new object[3] { "Ativos", "Inativos", "Todos" });
            cbTipoPesquisa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbTipoPesquisa.Size = new System.Drawing.Size(396, 32);
            cbTipoPesquisa.TabIndex = 0;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(1252, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(178, 25);
            label2.TabIndex = 3;
            label2.Text = "Código do recibo";
            tbProcurar.Location = new System.Drawing.Point(1677, 6);
            tbProcurar.MenuManager = barManager1;
            tbProcurar.Name = "tbProcurar";
            tbProcurar.Size = new System.Drawing.Size(200, 32);
            tbProcurar.TabIndex = 2;
            gcProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            gcProdutos.Location = new System.Drawing.Point(0, 167);
            gcProdutos.MainView = gvMovimentos;
            gcProdutos.MenuManager = barManager1;
            gcProdutos.Name = "gcProdutos";
            gcProdutos.Size = new System.Drawing.Size(1896, 886);
            gcProdutos.TabIndex = 47;
            gcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gvMovimentos });
            gvMovimentos.GridControl = gcProdutos;
            gvMovimentos.Name = "gvMovimentos";
            gvMovimentos.OptionsBehavior.AllowIncrementalSearch = true;
            gvMovimentos.OptionsBehavior.Editable = false;
            AutoScaleDimensions = new System.Drawing.SizeF(10f, 25f);
            base.ClientSize = new System.Drawing.Size(1896, 1053);
            base.Controls.Add(gcProdutos);
            base.Controls.Add(panel1);
            base.Name = "frmPesquisarProduto";
            Text = "Pesquisar Movimentos";
            Load += new System.EventHandler(frmPesquisarMovimento_Load);
            base.Controls.SetChildIndex(panel1, 0);
            base.Controls.SetChildIndex(gcProdutos, 0);
            barManagerInit.EndInit();
            panel1.ResumeLayout(false);
            System.ComponentModel.ISupportInitialize componentModel22 = groupControl1;
            componentModel22.EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            System.ComponentModel.ISupportInitialize componentModel24 = sluCorrentista.Properties;
            componentModel24.EndInit();
            System.ComponentModel.ISupportInitialize componentModel26 = gvCorrentista;
            componentModel26.EndInit();
            System.ComponentModel.ISupportInitialize componentModel28 = deFim.Properties.CalendarTimeProperties;
            System.ComponentModel.ISupportInitialize componentModel29 = deFim.Properties;
            componentModel28.EndInit();
            componentModel29.EndInit();
            System.ComponentModel.ISupportInitialize componentModel30 = deInicio.Properties.CalendarTimeProperties;
            System.ComponentModel.ISupportInitialize componentModel31 = deInicio.Properties;
            componentModel30.EndInit();
            componentModel31.EndInit();
            System.ComponentModel.ISupportInitialize componentModel32 = cbTipoPesquisa.Properties;
            componentModel32.EndInit();
            System.ComponentModel.ISupportInitialize componentModel34 = tbProcurar.Properties;
            componentModel34.EndInit();
            System.ComponentModel.ISupportInitialize componentModel36 = gcProdutos;
            componentModel36.EndInit();
            System.ComponentModel.ISupportInitialize componentModel38 = gvMovimentos;
            componentModel38.EndInit();
            ResumeLayout(false);
        }
    }
}
