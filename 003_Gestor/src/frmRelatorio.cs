/*
 * Windows form for browsing and managing stored reports. It shows report folders as a tree and
 * lists the reports under the selected node, letting the user view, edit, export or delete them.
 * On construction it looks up the logged-in employee's user group and stores its id in Filtro;
 * only then does it build the tree, so the permission subqueries in criarArvore and
 * getListaRelatorios already have the group to match. Selecting a tree node refills the list
 * through atualizarListaRelatorios. The edit and delete actions work on the shared session sessao,
 * or on a new session when the report's TipoRelatorio is 4.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public class frmRelatorio : XtraForm
    {
        /// <summary>
        /// Group of the logged-in employee, holding only the projected Id and Descricao; null when
        /// the constructor's query finds no row.
        /// </summary>
        private GrupoUsuario grupoLogado;
        private IContainer components;
        private SimpleButton simpleButton1;
        private ImageList imageList1;
        public BarManager barra;
        public Bar SecondaryBar;
        public BarLargeButtonItem btnAdicionarDiretorio;
        public BarLargeButtonItem btnEditar;
        public BarLargeButtonItem btnExcluir;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        public BarLargeButtonItem btnPrimeiro;
        public BarLargeButtonItem btnAnterior;
        private BarStaticItem barStaticItem1;
        public BarLargeButtonItem btnProximo;
        public BarLargeButtonItem btnUltimo;
        private BarButtonItem barButtonItem1;
        private BarLargeButtonItem btnAdicionar;
        private TreeView treeView1;
        private Panel pnlPai;
        private Label labelNomePai;
        private Label label1;
        private Panel pnlPrincipal;
        private ListView listView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuVisualizar;
        private ToolStripSeparator mnuSeparador1;
        private ToolStripMenuItem mnuEditar;
        private ToolStripMenuItem mnuExcluir;
        private ImageList imageList2;
        private BarToolbarsListItem barToolbarsListItem1;
        private Bar barStatus;
        private BarStaticItem lblUsuario;
        private BarStaticItem labelTotalRegistros;
        private BarLargeButtonItem btnPermissoes;
        private ToolStripMenuItem mnuExportar;
        private ToolStripSeparator mnuSeparador2;
        /// <summary>
        /// One session opened with the form and reused by tree building, listing, editing and
        /// deleting, except where a method opens its own session.
        /// </summary>
        private ISession sessao = Sessao.getInstance().factory.OpenSession();
        /// <summary>
        /// The group id as text, compared against RelGrupo.GrupoUsuario.Id in both permission
        /// subqueries; it keeps its initial value when no group is found.
        /// </summary>
        private string Filtro = "";

        public frmRelatorio()
        {
            this.InitializeComponent();
            // Joins the Correntista whose Id is the logged-in employee's to its GrupoUsuario and
            // projects only the group's Id and Descricao into a new GrupoUsuario; UniqueResult
            // gives null when there is no match.
            grupoLogado = Sessao.getInstance().factory.OpenSession().CreateCriteria<Correntista>()
                .CreateAlias("GrupoUsuario", "GrupoUsuario")
                .Add(Restrictions.Eq("Id", AppInfo.Funcionario.Id))
                .SetMaxResults(1)
                .SetProjection(Projections.ProjectionList()
                                .Add(Projections.Property("GrupoUsuario.Id"), "Id")
                                .Add(Projections.Property("GrupoUsuario.Descricao"), "Descricao"))
                .SetResultTransformer(Transformers.AliasToBean<GrupoUsuario>())
                .UniqueResult<GrupoUsuario>();
            // Filtro must be set before criarArvore runs, because the tree's permission subquery
            // reads it.
            if (grupoLogado != null)
                Filtro = grupoLogado.Id.ToString();
            criarArvore();
        }

        /// <summary>
        /// Recursively adds only the children whose Diretorio is true, so plain reports never
        /// appear below the first tree level. Each child's subtree is built before the child is
        /// attached to node.
        /// </summary>
        private void preencherArvore(TreeNode node, Relatorio relatorio)
        {
            IList<Relatorio> relatorios = relatorio.Relatorios;
            foreach (Relatorio relatorio1 in relatorios.Where(x => x.Diretorio))
            {
                TreeNode node1 = new TreeNode(relatorio1.Descricao);
                node1.Tag = relatorio1;
                if (relatorio1.Relatorios.Count > 0)
                    preencherArvore(node1, relatorio1);
                node.Nodes.Add(node1);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree. The root node "Relatórios" has a null Tag; when selected, it
        /// lists reports with no parent filter, from every level.
        /// </summary>
        private void criarArvore()
        {
            treeView1.Nodes.Clear();
            TreeNodeCollection nodes = treeView1.Nodes;
            TreeNode node = new TreeNode();
            node.Text = "Relatórios";
            node.Tag = null;
            node.ImageIndex = 2;
            nodes.Add(node);
            ICriteria contagem = Sessao.getInstance().factory.OpenSession().CreateCriteria<Relatorio>();
            // The "Adicionar..." node is added only when at least one Relatorio row exists. Its
            // Tag carries Id -100, a marker that atualizarListaRelatorios recognises; accessing
            // Value runs the count query at once.
            if (contagem.SetProjection(Projections.Count("Id")).FutureValue<int>().Value > 0)
            {
                TreeNodeCollection nodes1 = treeView1.Nodes;
                TreeNode node1 = new TreeNode();
                node1.Text = "Adicionar...";
                Relatorio relatorio = new Relatorio();
                relatorio.Id = -100;
                relatorio.Descricao = "Adicionar...";
                node1.Tag = relatorio;
                node1.ImageIndex = 3;
                nodes1.Add(node1);
            }
            // Correlated subquery returning the group's PermitirVisualizar for the outer report.
            // The coalesce with constant "0" turns a missing RelatorioGrupo row into false. For
            // example, a report with no row for group 3 yields false, so it is skipped in the loop
            // below.
            DetachedCriteria detachedCriteria = DetachedCriteria.For<RelatorioGrupo>("RelGrupo")
                .SetProjection(Projections.ProjectionList().Add(Projections.Property<RelatorioGrupo>(rg => rg.PermitirVisualizar)))
                .Add(Restrictions.EqProperty("RelGrupo.Relatorio.Id", "Rel.Id"))
                .Add(Restrictions.Eq("RelGrupo.GrupoUsuario.Id", Filtro));
            ICriteria criteria = sessao.CreateCriteria<Relatorio>("Rel")
                .SetProjection(Projections.ProjectionList()
                    .Add(Projections.Property<Relatorio>(r => r.Id), "Id")
                    .Add(Projections.Property<Relatorio>(r => r.Descricao), "Descricao")
                    .Add(Projections.SqlFunction("coalesce", NHibernateUtil.Boolean, Projections.SubQuery(detachedCriteria), Projections.Constant("0")), "PermitirVisualizar"));
            // Only parentless entries are shown at the first level, and Diretorio is not filtered
            // here, so top-level plain reports appear in the tree alongside folders.
            criteria.Add(Restrictions.IsNull("RelatorioPai"));
            // AliasToBean fills only the projected aliases (Id, Descricao, PermitirVisualizar);
            // the Relatorios collection is read below from the entity loaded through sessao.
            IList<Relatorio> list = criteria.SetResultTransformer(Transformers.AliasToBean(typeof(Relatorio))).List<Relatorio>();
            foreach (Relatorio relatorio in list.Where(r => r.PermitirVisualizar))
            {
                TreeNode node1 = new TreeNode(relatorio.Descricao);
                node1.Tag = relatorio;
                node1.ImageIndex = 1;
                Relatorio completo = sessao.Get<Relatorio>(relatorio.Id);
                if (completo.Relatorios.Count > 0)
                    preencherArvore(node1, completo);
                treeView1.Nodes.Add(node1);
            }
        }

        /// <summary>
        /// Fetches the non-directory reports visible to the current group as projected beans, and
        /// also sets labelNomePai as a side effect. The login is compared exactly with "admin"
        /// here, whereas frmRelatorio_Load compares case-insensitively.
        /// </summary>
        private IList<Relatorio> getListaRelatorios(Relatorio rel, ISession session)
        {
            ICriteria criteria = session.CreateCriteria<Relatorio>("Rel");
            if (AppInfo.Funcionario.Login != "admin")
                criteria.Add(Restrictions.Eq("VisivelGerenciador", true));
            criteria.Add(Restrictions.Eq("Diretorio", false));
            DetachedCriteria subquery = DetachedCriteria.For<RelatorioGrupo>("RelGrupo")
                .SetProjection(Projections.ProjectionList().Add(Projections.Property<RelatorioGrupo>(rg => rg.PermitirVisualizar)))
                .Add(Restrictions.EqProperty("RelGrupo.Relatorio.Id", "Rel.Id"))
                .Add(Restrictions.Eq("RelGrupo.GrupoUsuario.Id", Filtro));
            criteria.SetProjection(Projections.ProjectionList()
                .Add(Projections.Property<Relatorio>(r => r.Id), "Id")
                .Add(Projections.Property<Relatorio>(r => r.Descricao), "Descricao")
                .Add(Projections.Property<Relatorio>(r => r.CodigoInterno), "CodigoInterno")
                .Add(Projections.Property<Relatorio>(r => r.ConteudoRelatorio), "ConteudoRelatorio")
                .Add(Projections.Property<Relatorio>(r => r.RelatorioPai), "RelatorioPai")
                .Add(Projections.Property<Relatorio>(r => r.Diretorio), "Diretorio")
                .Add(Projections.Property<Relatorio>(r => r.DestinoImpressao), "DestinoImpressao")
                .Add(Projections.Property<Relatorio>(r => r.VisivelGerenciador), "VisivelGerenciador")
                .Add(Projections.Property<Relatorio>(r => r.TipoRelatorio), "TipoRelatorio")
                .Add(Projections.SqlFunction("coalesce", NHibernateUtil.Boolean, Projections.SubQuery(subquery), Projections.Constant("0")), "PermitirVisualizar"));
            // With rel given, only its direct children match; with null, no parent restriction is
            // applied, so reports at every depth are returned.
            if (rel != null)
            {
                criteria.Add(Restrictions.Eq("RelatorioPai", rel));
                this.labelNomePai.Text = rel.Descricao;
            }
            else
            {
                this.labelNomePai.Text = "Relatórios";
            }
            return criteria.SetResultTransformer(Transformers.AliasToBean(typeof(Relatorio))).List<Relatorio>();
        }

        /// <summary>
        /// Refills listView1 for a tree node's Relatorio. The -100 marker and the null root both
        /// list every visible report; the marker does so through a freshly opened session instead
        /// of sessao.
        /// </summary>
        private void atualizarListaRelatorios(Relatorio rel)
        {
            IList<Relatorio> relatorios = null;
            listView1.Items.Clear();
            relatorios = null;
            if (rel != null)
            {
                if (rel.Id == -100)
                    relatorios = getListaRelatorios(null, Sessao.getInstance().factory.OpenSession());
                else
                    relatorios = getListaRelatorios(rel, sessao);
            }
            else
                relatorios = getListaRelatorios(rel, sessao);
            if (relatorios != null)
            {
                // Only permitted rows become list items. The Tag holds the projected bean, which
                // later actions rely on for Id, TipoRelatorio, CodigoInterno and
                // ConteudoRelatorio.
                foreach (Relatorio current in relatorios.Where(c => c.PermitirVisualizar))
                {
                    ListViewItem itemList = new ListViewItem();
                    itemList.Text = current.Descricao;
                    itemList.Tag = current;
                    itemList.ImageIndex = 3;
                    listView1.Items.Add(itemList);
                }
            }
            // The count is taken before the PermitirVisualizar filter. For example, 5 returned
            // rows with 2 permitted show 2 items but "Total Registros: 5".
            labelTotalRegistros.Caption = string.Format("Total Registros: {0}", relatorios.Count);
        }

        /// <summary>
        /// For the root node the Tag is null, so the cast gives null and the list shows all levels.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
                atualizarListaRelatorios(e.Node.Tag as Relatorio);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the Tag of the first selected item, or null when nothing is selected; callers
        /// check for null before acting.
        /// </summary>
        private Relatorio getRelatorioSelecionado()
        {
            if (listView1.SelectedItems.Count > 0)
                return (Relatorio)listView1.SelectedItems[0].Tag;
            return null;
        }

        /// <summary>
        /// Passes the projected bean straight to the factory; no entity is loaded from the session
        /// here.
        /// </summary>
        private void visualizarRelatorio()
        {
            Relatorio relatorioSelecionado = getRelatorioSelecionado();
            if (relatorioSelecionado != null)
            {
                Factory.FabricaDeformularios.CriarEditorRelatorio(relatorioSelecionado);
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            visualizarRelatorio();
        }

        /// <summary>
        /// The dialog's result is ignored and neither the tree nor the list is rebuilt afterwards.
        /// </summary>
        private void btnAdicionar_ItemClick(object sender, ItemClickEventArgs e)
        {
            new frmRelatorioEditar(null).ShowDialog();
        }

        /// <summary>
        /// The tree is rebuilt only when the folder dialog returns OK.
        /// </summary>
        private void btnAdicionarDiretorio_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (new frmRelatorioEditarDiretorio(null).ShowDialog() == DialogResult.OK)
                criarArvore();
        }

        /// <summary>
        /// Reloads the selected report as a full entity by Id, because the list item holds only a
        /// projected bean. It then takes the StiReport returned by CriarRelatorio, serialises it
        /// into ConteudoRelatorio, and writes it back with Update and Flush. Any exception is shown
        /// to the user.
        /// </summary>
        private void editarRelatorio()
        {
            Relatorio relatorioSelecionado = getRelatorioSelecionado();
            if (relatorioSelecionado != null)
            {
                try
                {
                    // TipoRelatorio 4 is read and written through a newly opened session; every
                    // other type uses sessao.
                    ISession session = ((int)relatorioSelecionado.TipoRelatorio == 4) ? Sessao.getInstance().factory.OpenSession() : sessao;
                    relatorioSelecionado = session.Get<Relatorio>(relatorioSelecionado.Id);
                    StiReport report = Factory.FabricaDeformularios.CriarRelatorio(relatorioSelecionado);
                    MemoryStream streamRel = new MemoryStream();
                    report.Save(streamRel);
                    relatorioSelecionado.ConteudoRelatorio = streamRel.ToArray();
                    session.Update(relatorioSelecionado);
                    session.Flush();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void mnuEditar_Click(object sender, EventArgs e)
        {
            editarRelatorio();
        }

        /// <summary>
        /// The caption shows an empty group when grupoLogado is null. The admin test ignores case,
        /// so "Admin" also passes. For other users, the toolbar and the edit and delete menu items
        /// are hidden, while Visualizar and Exportar stay visible.
        /// </summary>
        private void frmRelatorio_Load(object sender, EventArgs e)
        {
            bool administrador;
            this.lblUsuario.Caption = "Usuário: " + AppInfo.Funcionario.Nome + " - Grupo: " + (this.grupoLogado == null ? "" : this.grupoLogado.Descricao);
            administrador = AppInfo.Funcionario.Login.ToUpper() == "ADMIN";
            this.SecondaryBar.Visible = administrador;
            this.mnuSeparador1.Visible = administrador;
            this.mnuEditar.Visible = administrador;
            this.mnuExcluir.Visible = administrador;
        }

        /// <summary>
        /// Opens the permissions dialog with a null argument; the using block disposes it after it
        /// closes.
        /// </summary>
        private void btnPermissoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmRelatorioEditarPermissao form = new frmRelatorioEditarPermissao(null))
            {
                form.ShowDialog();
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even when a child
        /// control has focus. Setting DialogResult closes the form when it was shown with
        /// ShowDialog.
        /// </summary>
        private void frmRelatorio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void mnuVisualizar_Click(object sender, EventArgs e)
        {
            visualizarRelatorio();
        }

        /// <summary>
        /// Exports the stored layout bytes already held by the projected bean, without querying the
        /// database again. The suggested file name is CodigoInterno followed by ".mrt".
        /// </summary>
        private void mnuExportar_Click(object sender, EventArgs e)
        {
            Relatorio relatorioSelecionado = getRelatorioSelecionado();
            if (relatorioSelecionado != null)
            {
                StiReport report = new StiReport();
                report.Load(relatorioSelecionado.ConteudoRelatorio);
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.FileName = relatorioSelecionado.CodigoInterno + ".mrt";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        report.Save(dialog.FileName);
                        MessageBox.Show("Relatório salvo em: " + dialog.FileName, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, with the second button ("No") as the default. It then deletes the
        /// selected report through the session chosen by TipoRelatorio, as in editarRelatorio,
        /// flushes, and refreshes the list for the current tree node. Any exception is shown in a
        /// message box.
        /// </summary>
        private void excluirRelatorio()
        {
            Relatorio relatorioSelecionado = null;
            ISession session = null;
            try
            {
                relatorioSelecionado = getRelatorioSelecionado();
                if (relatorioSelecionado != null)
                {
                    session = ((int)relatorioSelecionado.TipoRelatorio == 4) ? Sessao.getInstance().factory.OpenSession() : sessao;
                    if (MessageBox.Show("Deseja realmente excluir o relatório " + relatorioSelecionado.Descricao, "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        session.Delete(relatorioSelecionado);
                        session.Flush();
                        atualizarListaRelatorios(treeView1.SelectedNode.Tag as Relatorio);
                        MessageBox.Show("Relatório Excluido com sucesso!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            excluirRelatorio();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            excluirRelatorio();
        }

        private void btnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            editarRelatorio();
        }

        /// <summary>
        /// Disposes the designer container, which owns the image lists, the bar manager and the
        /// context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Tree nodes take their ImageIndex from imageList2, and
        /// list items take theirs from imageList1 through LargeImageList; both image lists are
        /// loaded from the form's resources. The navigation buttons are created with Visibility set
        /// to Never.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelatorio));
            this.simpleButton1 = new SimpleButton();
            this.imageList1 = new ImageList(this.components);
            this.barra = new BarManager(this.components);
            this.SecondaryBar = new Bar();
            this.btnAdicionarDiretorio = new BarLargeButtonItem();
            this.btnAdicionar = new BarLargeButtonItem();
            this.btnEditar = new BarLargeButtonItem();
            this.btnExcluir = new BarLargeButtonItem();
            this.btnPermissoes = new BarLargeButtonItem();
            this.barStatus = new Bar();
            this.lblUsuario = new BarStaticItem();
            this.labelTotalRegistros = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barSubItem1 = new BarSubItem();
            this.btnPrimeiro = new BarLargeButtonItem();
            this.btnAnterior = new BarLargeButtonItem();
            this.barStaticItem1 = new BarStaticItem();
            this.btnProximo = new BarLargeButtonItem();
            this.btnUltimo = new BarLargeButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barToolbarsListItem1 = new BarToolbarsListItem();
            this.treeView1 = new TreeView();
            this.imageList2 = new ImageList(this.components);
            this.pnlPai = new Panel();
            this.labelNomePai = new Label();
            this.label1 = new Label();
            this.pnlPrincipal = new Panel();
            this.listView1 = new ListView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.mnuVisualizar = new ToolStripMenuItem();
            this.mnuSeparador1 = new ToolStripSeparator();
            this.mnuEditar = new ToolStripMenuItem();
            this.mnuExportar = new ToolStripMenuItem();
            this.mnuSeparador2 = new ToolStripSeparator();
            this.mnuExcluir = new ToolStripMenuItem();
            ((ISupportInitialize)(this.barra)).BeginInit();
            this.pnlPai.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(697, 402);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "Fechar";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "relatorio.png");
            // 
            // barra
            // 
            this.barra.Bars.AddRange(new Bar[] {
            this.SecondaryBar,
            this.barStatus});
            this.barra.DockControls.Add(this.barDockControlTop);
            this.barra.DockControls.Add(this.barDockControlBottom);
            this.barra.DockControls.Add(this.barDockControlLeft);
            this.barra.DockControls.Add(this.barDockControlRight);
            this.barra.Form = this;
            this.barra.Items.AddRange(new BarItem[] {
            this.btnAdicionarDiretorio,
            this.btnEditar,
            this.btnExcluir,
            this.barSubItem1,
            this.btnPrimeiro,
            this.btnAnterior,
            this.barStaticItem1,
            this.btnProximo,
            this.btnUltimo,
            this.barButtonItem1,
            this.btnAdicionar,
            this.barToolbarsListItem1,
            this.lblUsuario,
            this.labelTotalRegistros,
            this.btnPermissoes});
            this.barra.MaxItemId = 15;
            this.barra.StatusBar = this.barStatus;
            // 
            // SecondaryBar
            // 
            this.SecondaryBar.BarName = "Ferramentas";
            this.SecondaryBar.DockCol = 0;
            this.SecondaryBar.DockRow = 0;
            this.SecondaryBar.DockStyle = BarDockStyle.Top;
            this.SecondaryBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnAdicionarDiretorio, true),
            new LinkPersistInfo(this.btnAdicionar),
            new LinkPersistInfo(this.btnEditar),
            new LinkPersistInfo(this.btnExcluir),
            new LinkPersistInfo(this.btnPermissoes)});
            this.SecondaryBar.Offset = 1;
            this.SecondaryBar.Text = "Ferramentas";
            // 
            // btnAdicionarDiretorio
            // 
            this.btnAdicionarDiretorio.Caption = "Nova Pasta";
            this.btnAdicionarDiretorio.Id = 0;
            this.btnAdicionarDiretorio.Glyph = global::Gestor.Properties.Resources.pasta_adicionar;
            this.btnAdicionarDiretorio.Name = "btnAdicionarDiretorio";
            this.btnAdicionarDiretorio.ItemClick += new ItemClickEventHandler(this.btnAdicionarDiretorio_ItemClick);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Caption = "Novo Relatório";
            this.btnAdicionar.Id = 10;
            this.btnAdicionar.Glyph = global::Gestor.Properties.Resources.relatorio_adicionar;
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.ItemClick += new ItemClickEventHandler(this.btnAdicionar_ItemClick);
            // 
            // btnEditar
            // 
            this.btnEditar.Caption = "Editar";
            this.btnEditar.Id = 1;
            this.btnEditar.Glyph = global::Gestor.Properties.Resources.relatorio_editar;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.ItemClick += new ItemClickEventHandler(this.btnEditar_ItemClick);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Caption = "Excluir";
            this.btnExcluir.Id = 2;
            this.btnExcluir.Glyph = global::Gestor.Properties.Resources.relatorio_excluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.ItemClick += new ItemClickEventHandler(this.btnExcluir_ItemClick);
            // 
            // btnPermissoes
            // 
            this.btnPermissoes.Caption = "Permissões";
            this.btnPermissoes.Id = 14;
            this.btnPermissoes.Glyph = global::Gestor.Properties.Resources.permissoes;
            this.btnPermissoes.Name = "btnPermissoes";
            this.btnPermissoes.ItemClick += new ItemClickEventHandler(this.btnPermissoes_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Barra de Status";
            this.barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.lblUsuario),
            new LinkPersistInfo(this.labelTotalRegistros)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Barra de Status";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Caption = "Usuário:";
            this.lblUsuario.Id = 12;
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.TextAlignment = StringAlignment.Near;
            // 
            // labelTotalRegistros
            // 
            this.labelTotalRegistros.Caption = "Total Registros: 0";
            this.labelTotalRegistros.Id = 13;
            this.labelTotalRegistros.Name = "labelTotalRegistros";
            this.labelTotalRegistros.TextAlignment = StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(784, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 437);
            this.barDockControlBottom.Size = new Size(784, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 47);
            this.barDockControlLeft.Size = new Size(0, 390);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(784, 47);
            this.barDockControlRight.Size = new Size(0, 390);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 3;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnPrimeiro
            // 
            this.btnPrimeiro.Caption = "Primeiro";
            this.btnPrimeiro.Id = 4;
            this.btnPrimeiro.Glyph = global::Gestor.Properties.Resources.primeiro;
            this.btnPrimeiro.Name = "btnPrimeiro";
            this.btnPrimeiro.Visibility = BarItemVisibility.Never;
            // 
            // btnAnterior
            // 
            this.btnAnterior.Caption = "Anterior";
            this.btnAnterior.Id = 5;
            this.btnAnterior.Glyph = global::Gestor.Properties.Resources.anterior;
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Visibility = BarItemVisibility.Never;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "0 de 0";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
            this.barStaticItem1.Visibility = BarItemVisibility.Never;
            // 
            // btnProximo
            // 
            this.btnProximo.Caption = "Próximo";
            this.btnProximo.Id = 7;
            this.btnProximo.Glyph = global::Gestor.Properties.Resources.proximo;
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Visibility = BarItemVisibility.Never;
            // 
            // btnUltimo
            // 
            this.btnUltimo.Caption = "Último";
            this.btnUltimo.Id = 8;
            this.btnUltimo.Glyph = global::Gestor.Properties.Resources.ultimo;
            this.btnUltimo.Name = "btnUltimo";
            this.btnUltimo.Visibility = BarItemVisibility.Never;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 11;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // treeView1
            // 
            this.treeView1.Dock = DockStyle.Left;
            this.treeView1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList2;
            this.treeView1.Location = new Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowLines = false;
            this.treeView1.Size = new Size(250, 384);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            this.imageList2.TransparentColor = Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "pasta.png");
            // 
            // pnlPai
            // 
            this.pnlPai.Controls.Add(this.labelNomePai);
            this.pnlPai.Controls.Add(this.label1);
            this.pnlPai.Dock = DockStyle.Top;
            this.pnlPai.Location = new Point(253, 3);
            this.pnlPai.Name = "pnlPai";
            this.pnlPai.Size = new Size(528, 28);
            this.pnlPai.TabIndex = 1;
            // 
            // labelNomePai
            // 
            this.labelNomePai.AutoSize = true;
            this.labelNomePai.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelNomePai.Location = new Point(100, 7);
            this.labelNomePai.Name = "labelNomePai";
            this.labelNomePai.Size = new Size(140, 14);
            this.labelNomePai.TabIndex = 1;
            this.labelNomePai.Text = "Nenhum Relatório Pai";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Relatório Pai:";
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.listView1);
            this.pnlPrincipal.Controls.Add(this.pnlPai);
            this.pnlPrincipal.Controls.Add(this.treeView1);
            this.pnlPrincipal.Dock = DockStyle.Fill;
            this.pnlPrincipal.Location = new Point(0, 47);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Padding = new Padding(3, 3, 3, 3);
            this.pnlPrincipal.Size = new Size(784, 390);
            this.pnlPrincipal.TabIndex = 4;
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new Point(253, 31);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(528, 356);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnuVisualizar,
            this.mnuSeparador1,
            this.mnuEditar,
            this.mnuExportar,
            this.mnuSeparador2,
            this.mnuExcluir});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(181, 104);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // mnuVisualizar
            // 
            this.mnuVisualizar.Name = "mnuVisualizar";
            this.mnuVisualizar.Size = new Size(180, 22);
            this.mnuVisualizar.Text = "Visualizar";
            this.mnuVisualizar.Click += new EventHandler(this.mnuVisualizar_Click);
            // 
            // mnuSeparador1
            // 
            this.mnuSeparador1.Name = "mnuSeparador1";
            this.mnuSeparador1.Size = new Size(177, 6);
            // 
            // mnuEditar
            // 
            this.mnuEditar.Name = "mnuEditar";
            this.mnuEditar.Size = new Size(180, 22);
            this.mnuEditar.Text = "Editar Relatório";
            this.mnuEditar.Click += new EventHandler(this.mnuEditar_Click);
            // 
            // mnuExportar
            // 
            this.mnuExportar.Name = "mnuExportar";
            this.mnuExportar.Size = new Size(180, 22);
            this.mnuExportar.Text = "Exportar";
            this.mnuExportar.Click += new EventHandler(this.mnuExportar_Click);
            // 
            // mnuSeparador2
            // 
            this.mnuSeparador2.Name = "mnuSeparador2";
            this.mnuSeparador2.Size = new Size(177, 6);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.Size = new Size(180, 22);
            this.mnuExcluir.Text = "Excluir Relatório";
            this.mnuExcluir.Click += new EventHandler(this.mnuExcluir_Click);
            // 
            // frmRelatorio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frmRelatorio";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gerenciador de Relatórios";
            this.Load += new EventHandler(this.frmRelatorio_Load);
            this.KeyDown += new KeyEventHandler(this.frmRelatorio_KeyDown);
            ((ISupportInitialize)(this.barra)).EndInit();
            this.pnlPai.ResumeLayout(false);
            this.pnlPai.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
