/*
 * A list form that shows records in a read-only grid fed by a binding source, passes that grid to
 * base-class setup when built, and keeps its main view once loaded.
 */
using System;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class ListaPadrao : Gestor.Views.Core.ListaBase
    {
        public ListaPadrao()
        {
            InitializeComponent();
            this.CrieMenuLimpar(this.gridRegistros);
            this.SetGrid(this.gridRegistros);
        }

        private void ListaPadrao_Load(object sender, EventArgs e)
        {
            // The designer can also fire Load, so the view is only stored at run time.
            if (!DesignMode)
            {
                this.gridCol1 = (this.gridRegistros.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
            }
        }

        private void ListaPadrao_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
