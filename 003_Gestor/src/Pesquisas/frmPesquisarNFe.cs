/*
 * Searches NotaFiscal records for a grid, filtered by emission date range, by the checked status
 * items and by a free-text box. CarregarRegistros overrides the JanelaPesquisa method and builds
 * an NHibernate criteria query from these controls. The event handlers trigger a search through
 * the inherited Pesquisar: on load when configured, on Enter in the text box, on the search
 * button, and on accepting the status dropdown. Each query opens a fresh session and disposes the
 * previous one; the form's Dispose releases the last one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Properties;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Pesquisas
{
    public class frmPesquisarNFe : JanelaPesquisa
    {
        #region Atributos

        private string[] camposIgnorar = { "cEstProporc" };
        /// <summary>
        /// Holds the session behind the latest result list. It stays open after CarregarRegistros
        /// returns and is disposed only when the next query replaces it or when the form is
        /// disposed.
        /// </summary>
        private ISession sessaoAtual = null;

        #endregion
        #region Construtores

        public frmPesquisarNFe()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Grid is set to griDados only after InitializeComponent has created it, so
        /// CarregarLayoutGrid runs with Grid already assigned.
        /// </summary>
        public frmPesquisarNFe (Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, null)
        {
            InitializeComponent();
            Grid = griDados;
            CarregarLayoutGrid();
        }

        #endregion
        #region Metodos da IU

        private void BarManager1_Click(Object sender, ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Wired to barButtonItem1 under the "Opções" container; it opens a new, empty
        /// frmNotaFiscal window that is not tied to the selected row.
        /// </summary>
        private void barAbrir_ItemClick(Object sender, ItemClickEventArgs e)
        {
            try
            {
                new frmNotaFiscal().Show();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// When the configuration flag is off, the grid stays empty until the user starts a search.
        /// </summary>
        private void frmPesquisarNFe_Load(Object sender, EventArgs e)
        {
            try
            {
                if (AppInfo.Configuracao.CarregarRegistrosPesquisa)
                {
                    Pesquisar();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void barAlterar_ItemClick(Object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Returns every NotaFiscal whose DataEmissao is in the chosen period. It ANDs an OR of the
        /// checked statuses and an OR of the number and text matches, each added only when its
        /// control has input.
        /// </summary>
        public override IList CarregarRegistros()
        {
            ICriteria ic = null;
            Disjunction djTiposStatus = null, djPesquisa = null;
            Int32 numero = 0;
            try
            {
                // Only one session is kept at a time; the previous one is disposed before the new
                // query opens another.
                if (sessaoAtual != null)
                {
                    sessaoAtual.Dispose();
                    sessaoAtual = null;
                }
                ISession session = NHibernateHelper.OpenSession();
                sessaoAtual = session;
                session.BeginTransaction();
                ic = session.CreateCriteria<NotaFiscal>();

                // Between maps to SQL BETWEEN, so both DataInicial and DataFinal are included.
                ic.Add(Restrictions.Between("DataEmissao", filtroPeriodo.DataInicial, filtroPeriodo.DataFinal));
                
                // With no status checked, no status restriction is added and every status is
                // returned.
                if (cboFiltrarStatusNotaFiscal.Properties.Items.GetCheckedValues().Count > 0)
                {
                    djTiposStatus = Restrictions.Disjunction();

                    // These indexes depend on the item order set in InitializeComponent (0
                    // Cancelada through 5 Autorizada). Reordering those items would filter on the
                    // wrong status. For example, checking items 0 and 4 yields Status = Cancelada
                    // OR Status = Rejeitada.
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[0].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Cancelada));
                    }
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[1].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.ContingenciaOffline));
                    }
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[2].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Denegada));
                    }
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[3].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Edicao));
                    }
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[4].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Rejeitada));
                    }
                    if (cboFiltrarStatusNotaFiscal.Properties.Items[5].CheckState == CheckState.Checked)
                    {
                        djTiposStatus.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Autorizada));
                    }
                    ic.Add(djTiposStatus);
                }

                if (!String.IsNullOrEmpty(txtPesquisar.Text))
                {
                    djPesquisa = Restrictions.Disjunction();
                    numero = 0;
                    // On failed parsing TryParse leaves numero at 0, so text like "ABC" searches
                    // only InformacoesComplementares.
                    Int32.TryParse (txtPesquisar.Text, out numero);
                    if (numero > 0) 
                    {
                        // Numero is compared as a nine-character zero-padded string: input "123"
                        // becomes "000000123". Negative or zero input skips this branch.
                        djPesquisa.Add(Restrictions.Eq("Numero", numero.ToString().PadLeft(9, '0')));
                    }
                    // MatchMode.Anywhere wraps the text as %text%. The box upper-cases input, so
                    // matching lower-case content depends on the database collation. Input "123"
                    // matches Numero 000000123 or any note containing "123".
                    djPesquisa.Add(Restrictions.Like ("InformacoesComplementares", txtPesquisar.Text, MatchMode.Anywhere));
                    ic.Add(djPesquisa);
                }

                return ic.List();
            }
            catch (Exception ex)
            {
                // Logs the partly built criteria and the parsed number, then rethrows so the
                // caller still sees the failure.
                ExceptionLogger.LogQueryError(ex, this, ic, djTiposStatus, djPesquisa, numero);
                throw;
            }
        }

        /// <summary>
        /// Attached to txtPesquisar's KeyUp, so pressing Enter in the box runs the search.
        /// </summary>
        private void frmBasePesquisa_KeyUp(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Pesquisar();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void btnPesquisar_Click(Object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// AcceptValue is false when the dropdown is closed without accepting, so cancelling does
        /// not start a query.
        /// </summary>
        private void cboFiltrarStatusNotaFiscal_CloseUp(Object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e) {
            try
            {
                if (e.AcceptValue)
                {
                    Pesquisar();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The session is disposed only on the disposing path, together with the designer
        /// components, before the base class cleans up.
        /// </summary>
        protected override void Dispose (Boolean disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                if (disposing && (sessaoAtual != null))
                {
                    sessaoAtual.Dispose();
                    sessaoAtual = null;
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }
        #endregion
        #region Desenvolvedores

        /// <summary>
        /// Lays out the filter panel above the grid and wires the handlers. The status item order
        /// set here is what CarregarRegistros relies on for its indexes. MaxItemId is kept above
        /// the highest bar item Id, 25.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
            resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisarNFe));
            this.barButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.frmPesquisarNFe_Fill_Panel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.griDados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.grpTipoPesquisa = new DevExpress.XtraEditors.GroupControl();
            this.pnlTipoPesquisa = new System.Windows.Forms.Panel();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.txtPesquisar = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new System.Windows.Forms.Panel();
            this.grpFiltrarStatusNotaFiscal = new DevExpress.XtraEditors.GroupControl();
            this.cboFiltrarStatusNotaFiscal = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoPesquisa)).BeginInit();
            this.grpTipoPesquisa.SuspendLayout();
            this.pnlTipoPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltrarStatusNotaFiscal)).BeginInit();
            this.grpFiltrarStatusNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFiltrarStatusNotaFiscal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLinkContainerItem1, this.barButtonItem1 });
            this.barManager1.MaxItemId = 26;
            // 
            // navigatorBar
            // 
            this.navigatorBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerItem1) });
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 20;
            this.barButtonItem2.LargeGlyph = Resources.Novo;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.LargeGlyph = Resources.Editar;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // frmPesquisarNFe_Fill_Panel
            // 
            this.frmPesquisarNFe_Fill_Panel.Caption = "Opções";
            this.frmPesquisarNFe_Fill_Panel.Id = 22;
            this.frmPesquisarNFe_Fill_Panel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6) });
            this.frmPesquisarNFe_Fill_Panel.Name = "frmPesquisarNFe_Fill_Panel";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 23;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarManager1_Click);
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "Opções";
            this.barLinkContainerItem1.Id = 24;
            this.barLinkContainerItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1) });
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 25;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAbrir_ItemClick);
            // 
            // griDados
            // 
            this.griDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griDados.Location = new System.Drawing.Point(0, 342);
            this.griDados.MainView = this.gridView1;
            this.griDados.MenuManager = this.barManager1;
            this.griDados.Name = "griDados";
            this.griDados.Size = new System.Drawing.Size(1020, 345);
            this.griDados.TabIndex = 9;
            this.griDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.griDados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grpTipoPesquisa);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.filtroPeriodo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl1.Size = new System.Drawing.Size(1020, 89);
            this.panelControl1.TabIndex = 10;
            // 
            // grpTipoPesquisa
            // 
            this.grpTipoPesquisa.CaptionImage = Resources.Pesquisar;
            this.grpTipoPesquisa.Controls.Add(this.pnlTipoPesquisa);
            this.grpTipoPesquisa.Controls.Add(this.txtPesquisar);
            this.grpTipoPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTipoPesquisa.Location = new System.Drawing.Point(3, 3);
            this.grpTipoPesquisa.Name = "grpTipoPesquisa";
            this.grpTipoPesquisa.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.grpTipoPesquisa.Size = new System.Drawing.Size(374, 83);
            this.grpTipoPesquisa.TabIndex = 2;
            this.grpTipoPesquisa.Text = "Pesquisar por observação adicional ou número";
            // 
            // pnlTipoPesquisa
            // 
            this.pnlTipoPesquisa.Controls.Add(this.btnPesquisar);
            this.pnlTipoPesquisa.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTipoPesquisa.Location = new System.Drawing.Point(269, 25);
            this.pnlTipoPesquisa.Name = "pnlTipoPesquisa";
            this.pnlTipoPesquisa.Size = new System.Drawing.Size(100, 53);
            this.pnlTipoPesquisa.TabIndex = 2;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPesquisar.Image = Resources.Pesquisar;
            this.btnPesquisar.Location = new System.Drawing.Point(0, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 53);
            this.btnPesquisar.TabIndex = 0;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPesquisar.Location = new System.Drawing.Point(5, 25);
            this.txtPesquisar.MenuManager = this.barManager1;
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPesquisar.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesquisar.Size = new System.Drawing.Size(264, 22);
            this.txtPesquisar.TabIndex = 1;
            this.txtPesquisar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBasePesquisa_KeyUp);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grpFiltrarStatusNotaFiscal);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(377, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(240, 83);
            this.panelControl2.TabIndex = 11;
            // 
            // grpFiltrarStatusNotaFiscal
            // 
            this.grpFiltrarStatusNotaFiscal.CaptionImage = Resources.Pesquisar;
            this.grpFiltrarStatusNotaFiscal.Controls.Add(this.cboFiltrarStatusNotaFiscal);
            this.grpFiltrarStatusNotaFiscal.Location = new System.Drawing.Point(0, 0);
            this.grpFiltrarStatusNotaFiscal.Name = "grpFiltrarStatusNotaFiscal";
            this.grpFiltrarStatusNotaFiscal.Size = new System.Drawing.Size(240, 69);
            this.grpFiltrarStatusNotaFiscal.TabIndex = 4;
            this.grpFiltrarStatusNotaFiscal.Text = "Filtrar por Status";
            // 
            // cboFiltrarStatusNotaFiscal
            // 
            this.cboFiltrarStatusNotaFiscal.EditValue = "";
            this.cboFiltrarStatusNotaFiscal.Location = new System.Drawing.Point(2, 23);
            this.cboFiltrarStatusNotaFiscal.MenuManager = this.barManager1;
            this.cboFiltrarStatusNotaFiscal.Name = "cboFiltrarStatusNotaFiscal";
            this.cboFiltrarStatusNotaFiscal.Properties.Appearance.Options.UseTextOptions = true;
            this.cboFiltrarStatusNotaFiscal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboFiltrarStatusNotaFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboFiltrarStatusNotaFiscal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Cancelada", System.Windows.Forms.CheckState.Unchecked), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Contingência", System.Windows.Forms.CheckState.Unchecked), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Denegada"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Edição"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Rejeitada"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Autorizada") });
            this.cboFiltrarStatusNotaFiscal.Size = new System.Drawing.Size(236, 20);
            this.cboFiltrarStatusNotaFiscal.TabIndex = 1;
            this.cboFiltrarStatusNotaFiscal.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cboFiltrarStatusNotaFiscal_CloseUp);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Dock = System.Windows.Forms.DockStyle.Right;
            this.filtroPeriodo.FiltroPadrao = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(617, 3);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(400, 83);
            this.filtroPeriodo.TabIndex = 0;
            // 
            // frmPesquisarNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1024, 726);
            this.Controls.Add(this.griDados);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPesquisarNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisar Nota Fiscal Web";
            this.Load += new System.EventHandler(this.frmPesquisarNFe_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.griDados, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoPesquisa)).EndInit();
            this.grpTipoPesquisa.ResumeLayout(false);
            this.pnlTipoPesquisa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltrarStatusNotaFiscal)).EndInit();
            this.grpFiltrarStatusNotaFiscal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFiltrarStatusNotaFiscal.Properties)).EndInit();
            this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, resources);
                throw;
            }
        }
        #region Declaração de Soluções
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem frmPesquisarNFe_Fill_Panel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        private DevExpress.XtraGrid.GridControl griDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panelControl1;
        private DevExpress.XtraEditors.GroupControl grpTipoPesquisa;
        private System.Windows.Forms.Panel pnlTipoPesquisa;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.TextEdit txtPesquisar;
        private System.Windows.Forms.Panel panelControl2;
        private DevExpress.XtraEditors.GroupControl grpFiltrarStatusNotaFiscal;
        /// <summary>
        /// Supplies DataInicial and DataFinal for the period restriction.
        /// </summary>
        private Controles.FiltroPeriodo filtroPeriodo;
        /// <summary>
        /// Its six items map by position to status enum values in CarregarRegistros.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboFiltrarStatusNotaFiscal;
        #endregion
        #endregion
    }
}
