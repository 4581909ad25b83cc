using DevExpress.XtraGrid.Views.Grid;

namespace Gestor
{
    public static class GridViewExt
    {
        /// <summary>
        /// Põe o foco na primeira linha de dados da grade.
        /// </summary>
        public static void SelecionarPrimeiroRegistro(this GridView gridView)
        {
            gridView.FocusedRowHandle = 0;
        }
    }
}
