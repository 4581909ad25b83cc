/*
 * Connects the inherited list form's actions to its controls: the Adicionar, Alterar and Remover
 * toolbar buttons call Incluir, Editar and Excluir, and a double-click on the record grid also
 * calls Editar. On load, outside the designer, the grid's main view is passed to
 * CarregarLayoutGrid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class ListaPadraoOld : ListaBase
    {
        public ListaPadraoOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null here; being virtual, a derived form can override it to supply its own
        /// records.
        /// </summary>
        public virtual IList CarregarRegistros()
        {
            return null;
        }

        private void btAdd_Click(object sender, ItemClickEventArgs e)
        {
            Incluir();
        }

        private void btAlter_ItemClick(object sender, ItemClickEventArgs e)
        {
            Editar();
        }

        private void btRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            Excluir();
        }

        /// <summary>
        /// Attached to the grid control's DoubleClick, so it runs for a double-click anywhere on
        /// the grid, not only on a row.
        /// </summary>
        private void gvRegistros_DoubleClick(object sender, EventArgs e)
        {
            Editar();
        }

        private void ListaPadraoOld_Load(object sender, EventArgs e)
        {
            // Skips the layout step when the form is open in the Visual Studio designer.
            if (DesignMode)
                return;

            // The as cast yields null if the main view is not a GridView; here it is gvRegistros.
            CarregarLayoutGrid(gridRegistros.MainView as GridView);
        }

        private void ListaPadraoOld_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
