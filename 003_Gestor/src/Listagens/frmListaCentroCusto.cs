/*
 * A cost-centre list screen with a name search that shows the loaded records as a parent/child
 * tree on one tab and as a flat grid on the other. CarregarRegistros queries through the
 * controller and caches the rows in ListarCentroCusto. CarregarGrid runs the base load step and
 * then rebuilds the tree from that cache. Editing takes the focused record from whichever tab is
 * active and opens it in a new frmCentroCusto window.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public class frmListaCentroCusto : ListaBase
    { 
        CRUDController cdr;
        /// <summary>
        /// Holds the rows from the last CarregarRegistros call, which the tree builder reads. It
        /// starts empty, so the tree has no nodes until a load runs.
        /// </summary>
        IEnumerable<CentroCusto> ListarCentroCusto;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.TreeList treeCentroCusto;
        private DevExpress.XtraGrid.GridControl gcListaGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNomeTree;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn COL_DescricaoCompleta;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtPesquisar;
        private System.Windows.Forms.Label lblTexto;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;

        public frmListaCentroCusto()
        {
            cdr = new CRUDController();
            ListarCentroCusto = new List<CentroCusto>();
            InitializeComponent();
            // Hands the base list the grid control, the edit form type and the entity type it
            // works with.
            gridControl = gcListaGrade;
            tela = typeof(frmCentroCusto);
            ObjetoTela = typeof(CentroCusto);
        }

        public override System.Collections.IList CarregarRegistros()
        {
            string filtro = string.Empty;
            if (!string.IsNullOrEmpty(txtPesquisar.Text))
            {
                // The filter is used only when the search box has text, but the parameter object
                // is always passed. For example, typing "Adm" sends "%Adm%", which matches any
                // name containing Adm.
                filtro = "Nome LIKE @Pesquisa";
            }
            ListarCentroCusto = cdr.GetAll<CentroCusto>(filtro, new { Pesquisa = "%" + txtPesquisar.Text + "%" });
            return ListarCentroCusto.ToList();
        }
        private void CarregarTreeCentroCusto()
        {
            // Entries with no parent become roots; an entry whose parent is not in the loaded
            // list (e.g. filtered out by the name search) is also shown as a root.
            var centros = ListarCentroCusto.Where(x => x.CentroCustoPaiId == null || !ListarCentroCusto.Any(p => p.Id == x.CentroCustoPaiId)).ToList();
            // Cleared first so that a repeated search does not add the same nodes twice.
            treeCentroCusto.Nodes.Clear();
            foreach (var item in centros)
            {
                TreeListNode treeListNode = treeCentroCusto.Nodes.Add(item);
                // The whole CentroCusto object is stored as the cell value, which is why Editar
                // can cast treeCentroCusto.FocusedValue back to CentroCusto.
                treeListNode.SetValue(colNomeTree, item);
                CarregarCentroCustoFilha(treeListNode, item);
            }
        }

        /// <summary>
        /// Depth-first recursion: each call scans the full cached list for rows whose parent id
        /// equals cc.Id and adds each one under the given node before descending into it.
        /// </summary>
        private void CarregarCentroCustoFilha(TreeListNode treeListNodePai, CentroCusto cc)
        {
            foreach (var item in ListarCentroCusto.Where(x => x.CentroCustoPaiId == cc.Id))
            {
                TreeListNode treeListNode = treeListNodePai.Nodes.Add(item);
                treeListNode.SetValue(colNomeTree, item);
                CarregarCentroCustoFilha(treeListNode, item);

            }
        }

        internal override void CarregarGrid()
        {
            base.CarregarGrid();
            // The tree is built after the base load step, so it reads ListarCentroCusto as that
            // step left it.
            CarregarTreeCentroCusto();
        }

        private void AtualizarGridPorTooltip()
        {
            // Re-enters itself on the UI thread when called from another thread, because the tree
            // control may only be touched from the thread that created it.
            if (InvokeRequired)
            {
                Invoke((Action)(() => AtualizarGridPorTooltip()));
                return;
            }
            treeCentroCusto.Refresh();
            treeCentroCusto.RefreshDataSource();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {

            CarregarGrid();
            AtualizarGridPorTooltip();
        }

        public override void Editar()
        {
            CentroCusto centroCusto = null;
            // The record comes from the tree or the grid depending on the visible tab. If nothing
            // is focused, or the cast fails, no form opens.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                centroCusto = treeCentroCusto.FocusedValue as CentroCusto;
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                centroCusto = gridView1.GetFocusedRow() as CentroCusto;
            }
            // Verificar se um CentroCusto foi encontrado
            if (centroCusto != null)
            {
                // Criar uma nova instância do formulário de edição
                frmCentroCusto formularioCentroCusto = new frmCentroCusto();

                // Called before the record is loaded into the form and before it is shown.
                formularioCentroCusto.Inicializar(btnEditar,formularioCentroCusto);

                // Passar o CentroCusto para o formulário de edição
                formularioCentroCusto.AtualizarFormulario(centroCusto);

                // Navegar para o formulário de edição
                formularioCentroCusto.OnNavegueEntreForm();
                formularioCentroCusto.Show();
            }
        }

        /// <summary>
        /// Attached to the grid control's DoubleClick, just as the tree's handler is attached to
        /// the tree.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.Editar();
        }

        private void treeCentroCusto_DoubleClick(object sender, EventArgs e)
        {
            this.Editar();
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes.
        /// </summary>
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
        /// Builds the layout. The last SetChildIndex call moves the tab control to the front, which
        /// pushes panel1 to index 1. Higher-index controls dock first, so the search panel takes
        /// the top strip and the tabs fill the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaCentroCusto));
            panel1 = new System.Windows.Forms.Panel();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            txtPesquisar = new DevExpress.XtraEditors.TextEdit();
            lblTexto = new System.Windows.Forms.Label();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            treeCentroCusto = new DevExpress.XtraTreeList.TreeList();
            colNomeTree = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gcListaGrade = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            COL_DescricaoCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPesquisar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)treeCentroCusto).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcListaGrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            btnIncluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnIncluir.ImageOptions.Image");
            btnEditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.Image");
            btnExcluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExcluir.ImageOptions.Image");
            panel1.Controls.Add(groupControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel1.Size = new System.Drawing.Size(1105, 53);
            panel1.TabIndex = 2;
            groupControl1.Controls.Add(btnPesquisar);
            groupControl1.Controls.Add(txtPesquisar);
            groupControl1.Controls.Add(lblTexto);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(2, 2);
            groupControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1101, 49);
            groupControl1.TabIndex = 5;
            groupControl1.Text = Texto.Pesquisar;
            btnPesquisar.ImageOptions.Image = global::Gestor.Properties.Resources.Pesquisar;
            btnPesquisar.Location = new System.Drawing.Point(6, 18);
            btnPesquisar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(83, 25);
            btnPesquisar.TabIndex = 4;
            btnPesquisar.Text = Texto.Pesquisar;
            btnPesquisar.Click += new System.EventHandler(btnPesquisar_Click);
            txtPesquisar.Location = new System.Drawing.Point(101, 18);
            txtPesquisar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtPesquisar.MenuManager = barManager1;
            txtPesquisar.Name = "txtPesquisar";
            txtPesquisar.Size = new System.Drawing.Size(322, 20);
            txtPesquisar.TabIndex = 1;
            lblTexto.AutoSize = true;
            lblTexto.Location = new System.Drawing.Point(104, 2);
            lblTexto.Name = "lblTexto";
            lblTexto.Size = new System.Drawing.Size(107, 13);
            lblTexto.TabIndex = 3;
            lblTexto.Text = Texto.Pesquisar;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(2, 102);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1101, 502);
            xtraTabControl1.TabIndex = 6;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1,xtraTabPage2 });
            xtraTabPage1.Controls.Add(treeCentroCusto);
            xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1099, 477);
            xtraTabPage1.Text = Texto.CentroDeCusto;
            treeCentroCusto.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colNomeTree });
            treeCentroCusto.Dock = System.Windows.Forms.DockStyle.Fill;
            treeCentroCusto.Location = new System.Drawing.Point(0, 0);
            treeCentroCusto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            treeCentroCusto.MinWidth = 23;
            treeCentroCusto.Name = "treeCentroCusto";
            treeCentroCusto.OptionsBehavior.Editable = false;
            treeCentroCusto.OptionsBehavior.DragNodes = true;
            treeCentroCusto.Size = new System.Drawing.Size(1099, 477);
            treeCentroCusto.TabIndex = 0;
            treeCentroCusto.TreeLevelWidth = 21;
            treeCentroCusto.DoubleClick += new System.EventHandler(treeCentroCusto_DoubleClick);
            colNomeTree.Caption = Texto.Nome;
            colNomeTree.FieldName = "Nome";
            colNomeTree.MinWidth = 23;
            colNomeTree.Name = "colNomeTree";
            colNomeTree.Visible = true;
            colNomeTree.VisibleIndex = 0;
            colNomeTree.Width = 300;
            xtraTabPage2.Controls.Add(gcListaGrade);
            xtraTabPage2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1099, 477);
            xtraTabPage2.Text = Texto.Grade;
            gcListaGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            gcListaGrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            gcListaGrade.Location = new System.Drawing.Point(0, 0);
            gcListaGrade.MainView = gridView1;
            gcListaGrade.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            gcListaGrade.MenuManager = barManager1;
            gcListaGrade.Name = "gcListaGrade";
            gcListaGrade.Size = new System.Drawing.Size(1099, 477);
            gcListaGrade.TabIndex = 14;
            gcListaGrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gcListaGrade.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, COL_DescricaoCompleta });
            gridView1.DetailHeight = 377;
            gridView1.GridControl = gcListaGrade;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridColumn1.Caption = Texto.Nome;
            gridColumn1.FieldName = "Nome";
            gridColumn1.MinWidth = 23;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 300;
            COL_DescricaoCompleta.Caption = "Descrição Completa";
            COL_DescricaoCompleta.FieldName = "DescricaoCompleta";
            COL_DescricaoCompleta.MinWidth = 23;
            COL_DescricaoCompleta.Name = "COL_DescricaoCompleta";
            COL_DescricaoCompleta.Visible = true;
            COL_DescricaoCompleta.VisibleIndex = 1;
            COL_DescricaoCompleta.Width = 300;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(1105, 606);
            Controls.Add(xtraTabControl1);
            Controls.Add(panel1);
            Name = "frmListaCentroCusto";
            Text = Texto.CentroDeCusto;
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtPesquisar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)treeCentroCusto).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcListaGrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
