using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.Views.Core
{
    public partial class ListaPadrao
    {
        private GridView gridCol1;

        /// <summary>Menu das linhas da grade com "Limpar filtros", que tira os filtros das colunas.</summary>
        public void CrieMenuLimpar(GridControl grid)
        {
            var view = (GridView)grid.MainView;
            view.PopupMenuShowing += (sender, e) =>
            {
                if (e.MenuType == GridMenuType.Row)
                    e.Menu.Items.Add(new DXMenuItem("Limpar filtros", (s, a) => view.ActiveFilterString = string.Empty));
            };
        }
    }
}
