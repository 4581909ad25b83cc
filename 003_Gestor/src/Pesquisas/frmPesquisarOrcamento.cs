/*
 * A search window that lists budget records (Orcamento) through an NHibernate criteria query built
 * in CarregarRegistros. The query keeps records whose emission date is inside the period control's
 * range. It also applies the checked statuses, and the typed text matched against whichever fields
 * are checked in cbExibir. When Load's password dialog returns a value, _Correntista can further
 * limit results to that client. The search button, every key release in the text box and an
 * accepted status drop-down all call InicializarDados to refresh the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Repositorios;
using Singletons;

namespace Gestor.Pesquisas
{
    public class frmPesquisarOrcamento : JanelaPesquisa
    {
        #region Atributos
        /// <summary>
        /// Set only in Load from the password dialog; while null, CarregarRegistros adds no client
        /// restriction.
        /// </summary>
        private Correntista _Correntista;

        private IContainer components = null;
        private GridControl gcRegistros;
        private GridView gvRegistros;
        private Panel pnlTopo;
        private FiltroPeriodo filtroPeriodo1;
        private GroupControl grpPesquisar;
        private Panel pnlProcurar;
        private SimpleButton btnProcurar;
        private TextEdit txtPesquisar;
        private Panel pnlFiltros;
        private GroupControl grpStatus;
        private CheckedComboBoxEdit cbStatus;
        private BarLargeButtonItem btnIncluir;
        private GroupControl grpExibir;
        private CheckedComboBoxEdit cbExibir;
        private Panel pnlSeparador;
        #endregion

        #region Construtores
        public frmPesquisarOrcamento()
        {
            InitializeComponent();

            // Grid is assigned after InitializeComponent because gcRegistros does not exist before
            // it runs.
            Grid = gcRegistros;
        }

        public frmPesquisarOrcamento(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "") : base(tpJanela, nomeTabela, null)
        {
            InitializeComponent();

            Grid = gcRegistros;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// All restriction groups are ANDed: the date range, the OR of checked statuses, the OR of
        /// text matches, and the optional client match.
        /// </summary>
        public override System.Collections.IList CarregarRegistros()
        {
            ICriteria criteria = null;
            Disjunction disjunction = null, jcStatus = null;

            var sessao = NHibernateSession.AbrirSessao();
            DataBase.Filtrar(sessao);

            criteria = sessao.CreateCriteria(GetTypeModelo());

            // Add returns the same criteria instance, so the date restriction is applied to
            // criteria itself.
            ICriteria _criteria = criteria.Add(Restrictions.Between("DataEmissao", filtroPeriodo1.FiltroDe, filtroPeriodo1.FiltroAte));

            // Collects the text-match conditions from the cbExibir items, ORed together and added
            // as one group near the end.
            disjunction = Restrictions.Disjunction();

            // The status filter is only added when at least one of the seven statuses is
            // checked; with none checked, no status restriction is applied and every
            // status is listed. Items are read by index 0 to 6, so the designer list order must
            // match the enum values tested below.
            if (cbStatus.Properties.Items.GetCheckedValues().Count() > 0)
            {
                jcStatus = Restrictions.Disjunction();

                if (cbStatus.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Aberto));
                }

                if (cbStatus.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.PorPagamento));
                }

                if (cbStatus.Properties.Items[2].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Faturado));
                }

                if (cbStatus.Properties.Items[3].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Cancelado));
                }

                if (cbStatus.Properties.Items[4].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Devolvido));
                }

                if (cbStatus.Properties.Items[5].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Aprovado));
                }

                if (cbStatus.Properties.Items[6].CheckState == CheckState.Checked)
                {
                    jcStatus.Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Reprovado));
                }
                criteria.Add(jcStatus);
            }

            // Item 0: a positive integer in the text box matches _ChaveOrigem exactly, e.g. "123"
            // finds key 123. Any other text, including "0" or empty, leaves fat at 0 and falls
            // back to a substring match on ContatoInfo. Ordering by _ChaveOrigem ascending is only
            // applied while this item is checked.
            if (cbExibir.Properties.Items[0].CheckState == CheckState.Checked)
            {
                Int32 fat;
                int.TryParse(txtPesquisar.Text, out fat);
                if (fat > 0)
                {
                    disjunction.Add(Restrictions.Eq("_ChaveOrigem", fat));
                }
                else
                {
                    disjunction.Add(Restrictions.InsensitiveLike("ContatoInfo", txtPesquisar.Text, MatchMode.Anywhere));
                }
                criteria.AddOrder(new Order("_ChaveOrigem", true));
            }

            if (cbExibir.Properties.Items[1].CheckState == CheckState.Checked)
            {
                // Inner joins drop any record with no Cliente or whose client has no Cidade
                // whenever this item is checked, even if another item's condition would match.
                criteria.CreateAlias("Cliente", "Correntista", JoinType.InnerJoin);
                criteria.CreateAlias("Correntista.Cidade", "Cidade", JoinType.InnerJoin);
                disjunction.Add(Restrictions.InsensitiveLike("Correntista.RazaoSocial", txtPesquisar.Text, MatchMode.Anywhere));
                disjunction.Add(Restrictions.InsensitiveLike("Cidade.Nome", txtPesquisar.Text, MatchMode.Anywhere));
            }

            if (cbExibir.Properties.Items[2].CheckState == CheckState.Checked)
            {
                // Item 2 matches the text anywhere in the user's name.
                disjunction.Add(Restrictions.InsensitiveLike("Usuario.Nome", txtPesquisar.Text, MatchMode.Anywhere));
            }

            if (_Correntista != null)
            {
                // The client restriction is added only when this lookup returns false; when it
                // returns true, records of every client stay listed.
                if (!ConfigRepositorio.Buscar(Conexao.GetCurrentConnectionString(), TipoPermissaoEnum.TipoCorrentista, _Correntista, false, false))
                {
                    criteria.Add(Restrictions.Eq("Cliente", _Correntista));
                }
            }

            // With several items checked, a record is kept if any one of their conditions matches.
            criteria.Add(disjunction);

            // Distinct drops repeated entries for the same object before the list is returned.
            return criteria.List<Orcamento>().Distinct().ToList();
        }

        private void txtPesquisar_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including keys that do not change the text, so each one
            // re-queries.
            InicializarDados();
        }

        private void frmPesquisarOrcamento_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmPesquisarOrcamento_Load(object sender, EventArgs e)
        {
            // When the configuration asks for a sales password, the dialog must be accepted before
            // the client filter is known.
            if (AppInfo.Configuracao.ExigirSenhaVenda)
            {
                using (var form = new frmSenhaVenda())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        _Correntista = form.Funcionario;

                        // The selected value is also stored in modelParams alongside _Correntista.
                        modelParams = new object[] { _Correntista };
                    }
                    else
                    {
                        // Close is deferred with BeginInvoke because the form is still inside
                        // Load; InicializarDados() below still runs once before the window
                        // closes.
                        this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Close));
                    }
                }
            }

            // Runs whether or not the dialog was accepted; with _Correntista still null, that load
            // has no client restriction.
            InicializarDados();
        }
        #endregion

        #region Eventos
        private void btnProcurar_Click(object sender, EventArgs e)
        {
            InicializarDados();
        }

        private void gcRegistros_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancelling the drop-down (AcceptValue false) leaves the list as it was; accepting
        /// re-queries with the new checks.
        /// </summary>
        private void cbStatus_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.AcceptValue)
            {
                InicializarDados();
            }
        }

        private void btnIncluir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public override void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Overrides the base delete button to remove the selected row.
            ExcluirRegistroSelecionado();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item order built here for cbStatus and cbExibir is the index order read in
        /// CarregarRegistros, so inserting or reordering items changes which filter each check
        /// applies. By default status item 0 and display items 0 and 2 start checked. DropDownRows
        /// of 7 shows every status without scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPesquisarOrcamento));
            this.gcRegistros = new GridControl();
            this.gvRegistros = new GridView();
            this.pnlTopo = new Panel();
            this.grpPesquisar = new GroupControl();
            this.pnlProcurar = new Panel();
            this.btnProcurar = new SimpleButton();
            this.txtPesquisar = new TextEdit();
            this.pnlFiltros = new Panel();
            this.grpExibir = new GroupControl();
            this.cbExibir = new CheckedComboBoxEdit();
            this.pnlSeparador = new Panel();
            this.grpStatus = new GroupControl();
            this.cbStatus = new CheckedComboBoxEdit();
            this.filtroPeriodo1 = new FiltroPeriodo();
            this.btnIncluir = new BarLargeButtonItem();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.gcRegistros)).BeginInit();
            ((ISupportInitialize)(this.gvRegistros)).BeginInit();
            this.pnlTopo.SuspendLayout();
            ((ISupportInitialize)(this.grpPesquisar)).BeginInit();
            this.grpPesquisar.SuspendLayout();
            this.pnlProcurar.SuspendLayout();
            ((ISupportInitialize)(this.txtPesquisar.Properties)).BeginInit();
            this.pnlFiltros.SuspendLayout();
            ((ISupportInitialize)(this.grpExibir)).BeginInit();
            this.grpExibir.SuspendLayout();
            ((ISupportInitialize)(this.cbExibir.Properties)).BeginInit();
            ((ISupportInitialize)(this.grpStatus)).BeginInit();
            this.grpStatus.SuspendLayout();
            ((ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new BarItem[] {
            this.btnIncluir});
            this.barManager1.MaxItemId = 11;
            // 
            // gcRegistros
            // 
            this.gcRegistros.Dock = DockStyle.Fill;
            this.gcRegistros.Location = new Point(0, 60);
            this.gcRegistros.MainView = this.gvRegistros;
            this.gcRegistros.MenuManager = this.barManager1;
            this.gcRegistros.Name = StringTable.GetString(169228);
            this.gcRegistros.Size = new Size(1000, 490);
            this.gcRegistros.TabIndex = 1;
            this.gcRegistros.ViewCollection.AddRange(new BaseView[] {
            this.gvRegistros});
            this.gcRegistros.Click += new EventHandler(this.gcRegistros_Click);
            // 
            // gvRegistros
            // 
            this.gvRegistros.GridControl = this.gcRegistros;
            this.gvRegistros.Name = StringTable.GetString(141380);
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.grpPesquisar);
            this.pnlTopo.Controls.Add(this.pnlFiltros);
            this.pnlTopo.Controls.Add(this.filtroPeriodo1);
            this.pnlTopo.Dock = DockStyle.Top;
            this.pnlTopo.Location = new Point(0, 0);
            this.pnlTopo.Name = StringTable.GetString(3687);
            this.pnlTopo.Padding = new Padding(3, 3, 3, 3);
            this.pnlTopo.Size = new Size(1000, 60);
            this.pnlTopo.TabIndex = 0;
            // 
            // grpPesquisar
            // 
            this.grpPesquisar.Controls.Add(this.pnlProcurar);
            this.grpPesquisar.Controls.Add(this.txtPesquisar);
            this.grpPesquisar.Dock = DockStyle.Fill;
            this.grpPesquisar.Location = new Point(263, 3);
            this.grpPesquisar.Name = StringTable.GetString(32353);
            this.grpPesquisar.Padding = new Padding(3, 3, 3, 3);
            this.grpPesquisar.Size = new Size(354, 54);
            this.grpPesquisar.TabIndex = 1;
            this.grpPesquisar.Text = StringTable.GetString(491846);
            // 
            // pnlProcurar
            // 
            this.pnlProcurar.Controls.Add(this.btnProcurar);
            this.pnlProcurar.Dock = DockStyle.Right;
            this.pnlProcurar.Location = new Point(266, 24);
            this.pnlProcurar.Name = StringTable.GetString(3700);
            this.pnlProcurar.Size = new Size(85, 27);
            this.pnlProcurar.TabIndex = 1;
            // 
            // btnProcurar
            // 
            this.btnProcurar.Dock = DockStyle.Fill;
            this.btnProcurar.Location = new Point(0, 0);
            this.btnProcurar.Name = StringTable.GetString(491893);
            this.btnProcurar.Size = new Size(85, 27);
            this.btnProcurar.TabIndex = 0;
            this.btnProcurar.Text = StringTable.GetString(491918);
            this.btnProcurar.Click += new EventHandler(this.btnProcurar_Click);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.Dock = DockStyle.Fill;
            this.txtPesquisar.Location = new Point(5, 24);
            this.txtPesquisar.MenuManager = this.barManager1;
            this.txtPesquisar.Name = StringTable.GetString(207638);
            this.txtPesquisar.Properties.Appearance.Font = new Font(StringTable.GetString(3596), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtPesquisar.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisar.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtPesquisar.Size = new Size(261, 22);
            this.txtPesquisar.TabIndex = 0;
            this.txtPesquisar.KeyUp += new KeyEventHandler(this.txtPesquisar_KeyUp);
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.grpExibir);
            this.pnlFiltros.Controls.Add(this.pnlSeparador);
            this.pnlFiltros.Controls.Add(this.grpStatus);
            this.pnlFiltros.Dock = DockStyle.Right;
            this.pnlFiltros.Location = new Point(617, 3);
            this.pnlFiltros.Name = StringTable.GetString(491937);
            this.pnlFiltros.Padding = new Padding(3);
            this.pnlFiltros.Size = new Size(380, 54);
            this.pnlFiltros.TabIndex = 2;
            // 
            // grpExibir
            // 
            this.grpExibir.Controls.Add(this.cbExibir);
            this.grpExibir.Dock = DockStyle.Fill;
            this.grpExibir.Location = new Point(3, 3);
            this.grpExibir.Name = StringTable.GetString(9888);
            this.grpExibir.Size = new Size(180, 48);
            this.grpExibir.TabIndex = 0;
            this.grpExibir.Text = StringTable.GetString(497006);
            // 
            // cbExibir
            // 
            this.cbExibir.EditValue = StringTable.GetString(491960);
            this.cbExibir.Location = new Point(5, 24);
            this.cbExibir.MenuManager = this.barManager1;
            this.cbExibir.Name = StringTable.GetString(497031);
            this.cbExibir.Properties.Appearance.Options.UseTextOptions = true;
            this.cbExibir.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbExibir.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbExibir.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(null, StringTable.GetString(497058), CheckState.Checked),
            new CheckedListBoxItem(null, "Cidade"),
            new CheckedListBoxItem(null, StringTable.GetString(497087), CheckState.Checked)});
            this.cbExibir.Size = new Size(170, 20);
            this.cbExibir.TabIndex = 0;
            // 
            // pnlSeparador
            // 
            this.pnlSeparador.Dock = DockStyle.Right;
            this.pnlSeparador.Location = new Point(183, 3);
            this.pnlSeparador.Name = StringTable.GetString(184778);
            this.pnlSeparador.Size = new Size(10, 48);
            this.pnlSeparador.TabIndex = 1;
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.cbStatus);
            this.grpStatus.Dock = DockStyle.Right;
            this.grpStatus.Location = new Point(193, 3);
            this.grpStatus.Name = StringTable.GetString(15566);
            this.grpStatus.Size = new Size(184, 48);
            this.grpStatus.TabIndex = 2;
            this.grpStatus.Text = StringTable.GetString(34458);
            // 
            // cbStatus
            // 
            this.cbStatus.EditValue = StringTable.GetString(491960);
            this.cbStatus.Location = new Point(5, 24);
            this.cbStatus.MenuManager = this.barManager1;
            this.cbStatus.Name = StringTable.GetString(471671);
            this.cbStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.cbStatus.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbStatus.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbStatus.Properties.DropDownRows = 7;
            this.cbStatus.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(null, StringTable.GetString(155003), CheckState.Checked),
            new CheckedListBoxItem(null, StringTable.GetString(495794)),
            new CheckedListBoxItem(null, StringTable.GetString(230889)),
            new CheckedListBoxItem(null, StringTable.GetString(57544)),
            new CheckedListBoxItem(null, StringTable.GetString(497112)),
            new CheckedListBoxItem(null, StringTable.GetString(497133)),
            new CheckedListBoxItem(null, StringTable.GetString(230155))});
            this.cbStatus.Size = new Size(174, 20);
            this.cbStatus.TabIndex = 0;
            this.cbStatus.CloseUp += new CloseUpEventHandler(this.cbStatus_CloseUp);
            // 
            // filtroPeriodo1
            // 
            this.filtroPeriodo1.Dock = DockStyle.Left;
            this.filtroPeriodo1.Location = new Point(3, 3);
            this.filtroPeriodo1.Margin = new Padding(4);
            this.filtroPeriodo1.Name = StringTable.GetString(110444);
            this.filtroPeriodo1.Size = new Size(260, 54);
            this.filtroPeriodo1.TabIndex = 0;
            // 
            // btnIncluir
            // 
            this.btnIncluir.Caption = StringTable.GetString(497152);
            this.btnIncluir.Id = 10;
            this.btnIncluir.Hint = StringTable.GetString(238116);
            this.btnIncluir.ItemClick += new ItemClickEventHandler(this.btnIncluir_ItemClick);
            // 
            // frmPesquisarOrcamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 550);
            this.Controls.Add(this.gcRegistros);
            this.Controls.Add(this.pnlTopo);
            this.Icon = ((Icon)(resources.GetObject(StringTable.GetString(95715))));
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = StringTable.GetString(497191);
            this.Text = StringTable.GetString(348710);
            this.FormClosing += new FormClosingEventHandler(this.frmPesquisarOrcamento_FormClosing);
            this.Load += new EventHandler(this.frmPesquisarOrcamento_Load);
            this.Controls.SetChildIndex(this.pnlTopo, 0);
            this.Controls.SetChildIndex(this.gcRegistros, 0);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.gcRegistros)).EndInit();
            ((ISupportInitialize)(this.gvRegistros)).EndInit();
            this.pnlTopo.ResumeLayout(false);
            ((ISupportInitialize)(this.grpPesquisar)).EndInit();
            this.grpPesquisar.ResumeLayout(false);
            this.pnlProcurar.ResumeLayout(false);
            ((ISupportInitialize)(this.txtPesquisar.Properties)).EndInit();
            this.pnlFiltros.ResumeLayout(false);
            ((ISupportInitialize)(this.grpExibir)).EndInit();
            this.grpExibir.ResumeLayout(false);
            ((ISupportInitialize)(this.cbExibir.Properties)).EndInit();
            ((ISupportInitialize)(this.grpStatus)).EndInit();
            this.grpStatus.ResumeLayout(false);
            ((ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
