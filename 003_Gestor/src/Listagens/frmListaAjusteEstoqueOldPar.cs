/*
 * Shows stock adjustments in a read-only DevExpress grid, filtered by company, period, status and
 * an optional code. The constructor builds a status color table, lays out the form, binds the
 * company lookup and attaches the table to the status column. Clicking Filtrar calls the inherited
 * Carregar. The CarregarRegistros override builds a parameterized SQL query from the filter
 * controls and runs it with Dapper.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Dapper;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Models.Estoque;
using Gestor.Models.Sistema;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Gestor.Views.Estoque;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public class frmListaAjusteEstoqueOldPar : ListaPadrao
    {
        private ConfiguracaoStatusGrid[] statusAjuste;
        private IContainer components;
        private FiltroPeriodo filtroPeriodo;
        private LookUpEdit lkpEmpresa;
        private CheckedComboBoxEdit cbxStatus;
        private TextEdit txtCodigo;
        private SimpleButton btnFiltrar;
        private GridColumn gcCodigo;
        private GridColumn gcStatus;
        private GridColumn gcData;
        private GridColumn gcMotivo;
        private GridColumn gcUsuario;
        private GridColumn gcEmpresa;
        private LayoutControl layoutFiltro;
        private LayoutControlGroup layoutFiltroRoot;
        private LayoutControlItem lciPeriodo;
        private LayoutControlGroup grpFiltros;
        private LayoutControlItem lciCodigo;
        private EmptySpaceItem espacoFiltros;
        private LayoutControlItem lciEmpresa;
        private LayoutControlItem lciFiltrar;
        private LayoutControlItem lciStatus;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;

        public frmListaAjusteEstoqueOldPar()
        {
            #region Registros

            // The table is built before InitializeComponent but handed to gvRegistros only after
            // it, because gcStatus exists only once InitializeComponent has created it.
            ConfiguracaoStatusGrid[] statusAjusteGrid = new ConfiguracaoStatusGrid[2];
            statusAjusteGrid[0] = new ConfiguracaoStatusGrid("Incompleto", Color.FromName("Orange"), Color.Black, true);
            statusAjusteGrid[1] = new ConfiguracaoStatusGrid("Fechado", Color.FromName("ForestGreen"), Color.Black, true);
            statusAjuste = statusAjusteGrid;

            #endregion Registros

            InitializeComponent();

            TipoView = typeof(AjusteEstoqueView);
            TipoEntidade = typeof(AjusteEstoque);
            lkpEmpresa.AsLookup<Empresa>(Gestor.Controles.Lookup.Empresa).SelecionarPrimeiro(true);
            gvRegistros.AddConfiguracaoStatus(gcStatus, statusAjuste);
        }

        public override IList CarregarRegistros()
        {
            var entidade = typeof(AjusteEstoque).GetEntityName();

            // LEFT JOINs keep adjustments whose product, motive or stock location is missing;
            // those name columns then come back null.
            string sql = $"SELECT {entidade}.*, PRODUTO.NOME AS PRODUTO, MOTIVO_AJUSTE.NOME AS MOTIVO_AJUSTE, LOCAL_ESTOQUE.NOME AS LOCAL_ESTOQUE FROM {entidade} LEFT JOIN PRODUTO ON PRODUTO.ID={entidade}.ID_PRODUTO LEFT JOIN MOTIVO_AJUSTE ON MOTIVO_AJUSTE.ID={entidade}.ID_MOTIVO_AJUSTE LEFT JOIN LOCAL_ESTOQUE ON LOCAL_ESTOQUE.ID={entidade}.ID_LOCAL_ESTOQUE";

            FiltroSQL filtro = new FiltroSQL();
            // The company and period conditions are always added, so the WHERE clause is never
            // empty. The id condition is added only when the code box has text.
            filtro.Add($"{entidade}.ID_EMPRESA = @empresaId");

            if (!string.IsNullOrEmpty(txtCodigo.Text)) {
                filtro.Add($"{entidade}.ID = @id");
            }

            filtro.Add($"{entidade}.DATA_HORA BETWEEN @periodoInicial AND @periodoFinal");

            var checkedItems = cbxStatus.Properties.Items;

            // When no status is checked, no status condition is added and adjustments of every
            // status are listed.
            if (checkedItems.Count(it => it.CheckState == CheckState.Checked) > 0)
            {
                var filtroStatus = new FiltroSQL();

                // Items are read by position: index 0 is Incompleto and index 1 is Fechado, the
                // order used in InitializeComponent. Reordering those items would swap the
                // filters.
                if (cbxStatus.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    // Status values are written into the SQL as enum integers. The OR conditions
                    // go into a separate FiltroSQL that is added to the main filter as one entry.
                    filtroStatus.AddOr($"{entidade}.STATUS = {(int)StatusAjusteEstoque.Incompleto}");
                }

                if (cbxStatus.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    filtroStatus.AddOr($"{entidade}.STATUS = {(int)StatusAjusteEstoque.Fechado}");
                }

                filtro.Add(filtroStatus);
            }

            string where = filtro.ToSQL();
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Concat(sql, Environment.NewLine, " WHERE ", where);
            }

            // EditValue goes through Convert.ToInt32, so a null company becomes 0. The id is
            // passed as the raw text of txtCodigo. ToList materializes the rows before they are
            // returned as an IList.
            return Conexao.GetConnection().Query<AjusteEstoque>(sql, new { empresaId = Convert.ToInt32(lkpEmpresa.EditValue), periodoInicial = filtroPeriodo.ValueStart, periodoFinal = filtroPeriodo.ValueEnd, id = txtCodigo.Text }).ToList();
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Carregar();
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

        /// <summary>
        /// Sets up the grid, the filter layout and the status items whose order CarregarRegistros
        /// depends on. The tab control is created but left hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListaAjusteEstoqueOldPar));
            filtroPeriodo = new FiltroPeriodo();
            lkpEmpresa = new LookUpEdit();
            layoutFiltro = new LayoutControl();
            btnFiltrar = new SimpleButton();
            cbxStatus = new CheckedComboBoxEdit();
            txtCodigo = new TextEdit();
            layoutFiltroRoot = new LayoutControlGroup();
            lciPeriodo = new LayoutControlItem();
            grpFiltros = new LayoutControlGroup();
            espacoFiltros = new EmptySpaceItem();
            lciEmpresa = new LayoutControlItem();
            lciFiltrar = new LayoutControlItem();
            lciStatus = new LayoutControlItem();
            lciCodigo = new LayoutControlItem();
            gcCodigo = new GridColumn();
            gcStatus = new GridColumn();
            gcData = new GridColumn();
            gcMotivo = new GridColumn();
            gcUsuario = new GridColumn();
            gcEmpresa = new GridColumn();
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            xtraTabPage2 = new XtraTabPage();
            pnlFiltro.SuspendLayout();
            ((ISupportInitialize)gridRegistros).BeginInit();
            ((ISupportInitialize)gvRegistros).BeginInit();
            ((ISupportInitialize)bsDados).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)lkpEmpresa.Properties).BeginInit();
            ((ISupportInitialize)layoutFiltro).BeginInit();
            layoutFiltro.SuspendLayout();
            ((ISupportInitialize)cbxStatus.Properties).BeginInit();
            ((ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((ISupportInitialize)layoutFiltroRoot).BeginInit();
            ((ISupportInitialize)lciPeriodo).BeginInit();
            ((ISupportInitialize)grpFiltros).BeginInit();
            ((ISupportInitialize)espacoFiltros).BeginInit();
            ((ISupportInitialize)lciEmpresa).BeginInit();
            ((ISupportInitialize)lciFiltrar).BeginInit();
            ((ISupportInitialize)lciStatus).BeginInit();
            ((ISupportInitialize)lciCodigo).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlFiltro
            // 
            pnlFiltro.Controls.Add(layoutFiltro);
            pnlFiltro.Size = new Size(984, 94);
            pnlFiltro.AutoSize = true;
            // 
            // gridRegistros
            // 
            gridRegistros.Dock = DockStyle.Fill;
            gridRegistros.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            gridRegistros.Location = new Point(0, 94);
            gridRegistros.Size = new Size(984, 421);
            gvRegistros.Columns.AddRange(new GridColumn[] {
                gcCodigo,
                gcEmpresa,
                gcStatus,
                gcData,
                gcMotivo,
                gcUsuario});
            gvRegistros.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvRegistros.OptionsBehavior.Editable = false;
            gvRegistros.OptionsBehavior.ReadOnly = true;
            gvRegistros.OptionsLayout.Columns.AddNewColumns = false;
            gvRegistros.OptionsLayout.Columns.RemoveOldColumns = false;
            gvRegistros.OptionsLayout.StoreAllOptions = true;
            gvRegistros.OptionsLayout.StoreAppearance = true;
            gvRegistros.OptionsLayout.StoreFormatRules = true;
            gvRegistros.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // bsDados
            // 
            bsDados.DataSource = typeof(AjusteEstoque);
            // 
            // btnIncluir
            // 
            btnIncluir.ImageOptions.Image = (Image)resources.GetObject("btnIncluir.ImageOptions.Image");
            // 
            // btnEditar
            // 
            btnEditar.ImageOptions.Image = (Image)resources.GetObject("btnEditar.ImageOptions.Image");
            // 
            // btnExcluir
            // 
            btnExcluir.ImageOptions.Image = (Image)resources.GetObject("btnExcluir.ImageOptions.Image");
            // 
            // filtroPeriodo
            // 
            filtroPeriodo.IntervaloDias = 0;
            filtroPeriodo.Location = new Point(12, 12);
            filtroPeriodo.Margin = new Padding(4);
            filtroPeriodo.MaximumSize = new Size(0, 70);
            filtroPeriodo.MinimumSize = new Size(300, 70);
            filtroPeriodo.Name = "filtroPeriodo";
            filtroPeriodo.Size = new Size(300, 70);
            filtroPeriodo.TabIndex = 0;
            filtroPeriodo.Titulo = "Período";
            // 
            // lkpEmpresa
            // 
            lkpEmpresa.Location = new Point(328, 48);
            lkpEmpresa.Margin = new Padding(3, 4, 3, 4);
            lkpEmpresa.MenuManager = barManager1;
            lkpEmpresa.Name = "lkpEmpresa";
            lkpEmpresa.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            lkpEmpresa.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("RazaoSocial", "Razão Social"),
                new LookUpColumnInfo("Cnpj", "CNPJ")});
            lkpEmpresa.Properties.DisplayMember = "RazaoSocial";
            lkpEmpresa.Properties.NullText = "";
            lkpEmpresa.Properties.NullValuePrompt = "Selecione a empresa";
            lkpEmpresa.Properties.ValueMember = "Id";
            lkpEmpresa.Size = new Size(250, 20);
            lkpEmpresa.StyleController = layoutFiltro;
            lkpEmpresa.TabIndex = 1;
            // 
            // layoutFiltro
            // 
            layoutFiltro.Controls.Add(btnFiltrar);
            layoutFiltro.Controls.Add(cbxStatus);
            layoutFiltro.Controls.Add(lkpEmpresa);
            layoutFiltro.Controls.Add(filtroPeriodo);
            layoutFiltro.Controls.Add(txtCodigo);
            layoutFiltro.Dock = DockStyle.Fill;
            layoutFiltro.Location = new Point(0, 0);
            layoutFiltro.Name = "layoutFiltro";
            layoutFiltro.Root = layoutFiltroRoot;
            layoutFiltro.Size = new Size(984, 94);
            layoutFiltro.TabIndex = 0;
            layoutFiltro.Text = "layoutFiltro";
            // 
            // btnFiltrar
            // 
            btnFiltrar.ImageOptions.Image = Properties.Resources.filtrar;
            btnFiltrar.Location = new Point(888, 44);
            btnFiltrar.Margin = new Padding(3, 4, 3, 4);
            btnFiltrar.MaximumSize = new Size(80, 30);
            btnFiltrar.MinimumSize = new Size(80, 30);
            btnFiltrar.Name = "btnFiltrar";
            btnFiltrar.Size = new Size(80, 30);
            btnFiltrar.StyleController = layoutFiltro;
            btnFiltrar.TabIndex = 4;
            btnFiltrar.Text = "Filtrar";
            btnFiltrar.Click += new EventHandler(btnFiltrar_Click);
            // 
            // cbxStatus
            // 
            cbxStatus.EditValue = "";
            cbxStatus.Location = new Point(582, 48);
            cbxStatus.Margin = new Padding(3, 4, 3, 4);
            cbxStatus.MenuManager = barManager1;
            cbxStatus.Name = "cbxStatus";
            cbxStatus.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cbxStatus.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(null, "Incompleto"),
                new CheckedListBoxItem(null, "Fechado")});
            cbxStatus.Size = new Size(150, 20);
            cbxStatus.StyleController = layoutFiltro;
            cbxStatus.TabIndex = 2;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(736, 48);
            txtCodigo.Margin = new Padding(3, 4, 3, 4);
            txtCodigo.MenuManager = barManager1;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new Size(148, 20);
            txtCodigo.StyleController = layoutFiltro;
            txtCodigo.TabIndex = 3;
            // 
            // layoutFiltroRoot
            // 
            layoutFiltroRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutFiltroRoot.GroupBordersVisible = false;
            layoutFiltroRoot.Items.AddRange(new BaseLayoutItem[] {
                lciPeriodo,
                grpFiltros});
            layoutFiltroRoot.Name = "Root";
            layoutFiltroRoot.Size = new Size(984, 94);
            layoutFiltroRoot.TextVisible = false;
            // 
            // lciPeriodo
            // 
            lciPeriodo.Control = filtroPeriodo;
            lciPeriodo.Location = new Point(0, 0);
            lciPeriodo.Name = "lciPeriodo";
            lciPeriodo.Size = new Size(304, 74);
            lciPeriodo.TextSize = new Size(0, 0);
            lciPeriodo.TextVisible = false;
            // 
            // grpFiltros
            // 
            grpFiltros.Items.AddRange(new BaseLayoutItem[] {
                espacoFiltros,
                lciEmpresa,
                lciFiltrar,
                lciStatus,
                lciCodigo});
            grpFiltros.Location = new Point(304, 0);
            grpFiltros.Name = "grpFiltros";
            grpFiltros.Size = new Size(660, 74);
            grpFiltros.Text = "Filtros";
            // 
            // espacoFiltros
            // 
            espacoFiltros.AllowHotTrack = false;
            espacoFiltros.Location = new Point(0, 0);
            espacoFiltros.Name = "espacoFiltros";
            espacoFiltros.Size = new Size(636, 2);
            espacoFiltros.TextSize = new Size(0, 0);
            // 
            // lciEmpresa
            // 
            lciEmpresa.Control = lkpEmpresa;
            lciEmpresa.Location = new Point(0, 2);
            lciEmpresa.Name = "lciEmpresa";
            lciEmpresa.Size = new Size(254, 34);
            lciEmpresa.Text = "Empresa";
            lciEmpresa.TextLocation = Locations.Top;
            lciEmpresa.TextSize = new Size(43, 13);
            // 
            // lciFiltrar
            // 
            lciFiltrar.Control = btnFiltrar;
            lciFiltrar.Location = new Point(560, 2);
            lciFiltrar.MaxSize = new Size(84, 34);
            lciFiltrar.MinSize = new Size(84, 34);
            lciFiltrar.Name = "lciFiltrar";
            lciFiltrar.Size = new Size(76, 34);
            lciFiltrar.SizeConstraintsType = SizeConstraintsType.Custom;
            lciFiltrar.TextSize = new Size(0, 0);
            lciFiltrar.TextVisible = false;
            // 
            // lciStatus
            // 
            lciStatus.Control = cbxStatus;
            lciStatus.Location = new Point(254, 2);
            lciStatus.Name = "lciStatus";
            lciStatus.Size = new Size(154, 34);
            lciStatus.Text = "Status";
            lciStatus.TextLocation = Locations.Top;
            lciStatus.TextSize = new Size(43, 13);
            // 
            // lciCodigo
            // 
            lciCodigo.Control = txtCodigo;
            lciCodigo.Location = new Point(408, 2);
            lciCodigo.Name = "lciCodigo";
            lciCodigo.Size = new Size(152, 34);
            lciCodigo.Text = "Código";
            lciCodigo.TextLocation = Locations.Top;
            lciCodigo.TextSize = new Size(43, 13);
            // 
            // gcCodigo
            // 
            gcCodigo.Caption = "Código";
            gcCodigo.FieldName = "Id";
            gcCodigo.Name = "gcCodigo";
            gcCodigo.Visible = true;
            gcCodigo.VisibleIndex = 0;
            gcCodigo.Width = 80;
            // 
            // gcStatus
            // 
            gcStatus.Caption = "Status";
            gcStatus.FieldName = "Status";
            gcStatus.Name = "gcStatus";
            gcStatus.Visible = true;
            gcStatus.VisibleIndex = 2;
            gcStatus.Width = 120;
            // 
            // gcData
            // 
            gcData.Caption = "Data";
            gcData.FieldName = "DataHora";
            gcData.Name = "gcData";
            gcData.Visible = true;
            gcData.VisibleIndex = 3;
            gcData.Width = 120;
            // 
            // gcMotivo
            // 
            gcMotivo.Caption = "Motivo";
            gcMotivo.FieldName = "MotivoAjuste";
            gcMotivo.Name = "gcMotivo";
            gcMotivo.Visible = true;
            gcMotivo.VisibleIndex = 4;
            gcMotivo.Width = 250;
            // 
            // gcUsuario
            // 
            gcUsuario.Caption = "Usuário";
            gcUsuario.FieldName = "Usuario";
            gcUsuario.Name = "gcUsuario";
            gcUsuario.Visible = true;
            gcUsuario.VisibleIndex = 5;
            gcUsuario.Width = 150;
            // 
            // gcEmpresa
            // 
            gcEmpresa.Caption = "Empresa";
            gcEmpresa.FieldName = "Empresa";
            gcEmpresa.Name = "gcEmpresa";
            gcEmpresa.Visible = true;
            gcEmpresa.VisibleIndex = 1;
            gcEmpresa.Width = 200;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new Point(0, 94);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(300, 300);
            xtraTabControl1.TabIndex = 4;
            xtraTabControl1.Visible = false;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
                xtraTabPage1,
                xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(294, 272);
            xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(294, 272);
            xtraTabPage2.Text = "xtraTabPage2";
            // 
            // frmListaAjusteEstoqueOldPar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(984, 561);
            Controls.Add(xtraTabControl1);
            Name = "frmListaAjusteEstoqueOldPar";
            Text = "Ajustes de Estoque";
            Controls.SetChildIndex(pnlFiltro, 0);
            Controls.SetChildIndex(gridRegistros, 0);
            Controls.SetChildIndex(xtraTabControl1, 0);
            pnlFiltro.ResumeLayout(false);
            ((ISupportInitialize)gridRegistros).EndInit();
            ((ISupportInitialize)gvRegistros).EndInit();
            ((ISupportInitialize)bsDados).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)lkpEmpresa.Properties).EndInit();
            ((ISupportInitialize)layoutFiltro).EndInit();
            layoutFiltro.ResumeLayout(false);
            ((ISupportInitialize)cbxStatus.Properties).EndInit();
            ((ISupportInitialize)txtCodigo.Properties).EndInit();
            ((ISupportInitialize)layoutFiltroRoot).EndInit();
            ((ISupportInitialize)lciPeriodo).EndInit();
            ((ISupportInitialize)grpFiltros).EndInit();
            ((ISupportInitialize)espacoFiltros).EndInit();
            ((ISupportInitialize)lciEmpresa).EndInit();
            ((ISupportInitialize)lciFiltrar).EndInit();
            ((ISupportInitialize)lciStatus).EndInit();
            ((ISupportInitialize)lciCodigo).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
