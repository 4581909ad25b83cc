/*
 * Lists chart-of-accounts records both as a flat grid and as a parent/child tree.
 * CarregarRegistros queries the records, filtered by the description box when it has text, and
 * keeps them in PlanoContas. The tree is then rebuilt from that same collection, so it only
 * reflects the latest query once that query has run. Editing opens frmPlanoConta for the record
 * focused on whichever tab is showing.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using FastReport;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using Gestor.Views.Relatorios;
using SharpBal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaPlanoConta : ListaBase
    {
        CRUDController PlanoContaController;

        /// <summary>
        /// Result of the latest CarregarRegistros call, read by the tree builders; it starts as an
        /// empty list, so building the tree before any query adds no nodes.
        /// </summary>
        IEnumerable<PlanoConta> PlanoContas;

        /// <summary>
        /// Lets ExpandirArvore re-invoke itself on the UI thread.
        /// </summary>
        private delegate void ExpandirArvoreCallback();

        public frmListaPlanoConta()
        {
            PlanoContaController = new CRUDController();
            PlanoContas = new List<PlanoConta>();
            InitializeComponent();

            // Hands the grid control, the detail form type and the model type to ListaBase.
            gridView = grdGrid;
            typeOfFormChild = typeof(frmPlanoConta);
            typeOfModel = typeof(PlanoConta);
        }

        public override IList CarregarRegistros()
        {
            // When the box is empty the condition stays empty, but the DESCRICAO parameter is
            // still passed.
            var where = string.Empty;

            if (!txtDescricao.Text.IsEmpty())
            {
                where = "(COD_PLANO_CONTA = 0 or DSC_PLANO_CONTA LIKE @DESCRICAO or " +
                        "FK_PLANO_CONTA IN (SELECT COD_PLANO_CONTA FROM PLANO_CONTA WHERE DSC_PLANO_CONTA LIKE @DESCRICAO))";
            }

            // With a description, the query keeps account 0, the accounts whose description
            // matches, and the direct children of those accounts. The LIKE pattern wraps the
            // text in %, so "caixa" becomes "%caixa%".
            PlanoContas = PlanoContaController.GetAll<PlanoConta>(where, new { DESCRICAO = "%" + txtDescricao.Text + "%" });

            // ToList gives the caller an IList built from the query result.
            return PlanoContas.ToList();
        }

        private void ExemploRepositoryItemImageComboBox()
        {
            // Accounts with no parent, or whose parent was filtered out, become roots.
            var itens = PlanoContas.Where(x => x.FK_PLANO_CONTA == null || !PlanoContas.Any(p => p.COD_PLANO_CONTA == x.FK_PLANO_CONTA)).ToList();

            // Clearing first keeps a repeated search from adding a second copy of every node.
            treeListGrupoPlanoConta.Nodes.Clear();

            foreach (var item in itens)
            {
                var node = treeListGrupoPlanoConta.Nodes.Add(item);

                node.SetValue(colDescricaoTreeList, item);

                CarregarPlano(node, item);
            }
        }

        /// <summary>
        /// Adds the children of plano under parent and recurses into each, so the whole subtree is
        /// built depth-first; each level scans all of PlanoContas.
        /// </summary>
        void CarregarPlano(TreeListNode parent, PlanoConta plano)
        {
            foreach (var item in PlanoContas.Where(x => x.FK_PLANO_CONTA == plano.COD_PLANO_CONTA).ToList())
            {
                var node = parent.Nodes.Add(item);

                node.SetValue(colDescricaoTreeList, item);

                CarregarPlano(node, item);
            }
        }


        internal override void ExecutarAposCarregarRegistros()
        {
            base.ExecutarAposCarregarRegistros();

            // The tree is rebuilt only after the base step has run.
            ExemploRepositoryItemImageComboBox();
        }

        private void ExpandirArvore()
        {
            // Called off the UI thread, the method re-runs itself through Invoke and returns, so
            // the tree is only touched on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new ExpandirArvoreCallback(ExpandirArvore));
                return;
            }

            treeListGrupoPlanoConta.ExpandAll();
            treeListGrupoPlanoConta.BestFitColumns();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Queries again with the current description and rebuilds the tree.
            CarregarRegistros();
            ExecutarAposCarregarRegistros();
            ExpandirArvore();
        }

        public override void Editar()
        {
            PlanoConta plano = null;

            // The record comes from the active tab; if neither tab matches or nothing is focused,
            // plano stays null and no form opens.
            if (tabControlProdutos.SelectedTabPage == tabTreeList)
                plano = treeListGrupoPlanoConta.FocusedValue as PlanoConta;
            else if (tabControlProdutos.SelectedTabPage == tabGridView)
                plano = gridViewPlanoConta.GetFocusedRow() as PlanoConta;

            if (plano != null)
            {
                var frmNew = new frmPlanoConta();
                frmNew.MenuPai = MenuPai;
                // The new form receives the selected record itself.
                frmNew.EntityDatabasePK = plano;
                frmNew.Show();
                frmNew.BringToFront();
            }
        }

        private void treeListGrupoPlanoConta_DoubleClick(object sender, EventArgs e)
        {
            OpenFormAppropriately();
        }

        private void grdGrid_DoubleClick(object sender, EventArgs e)
        {
            OpenFormAppropriately();
        }
    }
}
