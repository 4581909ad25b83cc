using DevExpress.XtraGrid.Views.Grid;

namespace Gestor
{
    /// <summary>
    /// Grade das telas que editam os itens direto nas linhas (frmPromocao).
    /// </summary>
    public class GestorGridView : GridView
    {
        /// <summary>
        /// Deixa as células da grade editáveis.
        /// </summary>
        public void AtivarAlteracaoRapida()
        {
            OptionsBehavior.Editable = true;
        }
    }

    public static class GridViewExtensions
    {
        /// <summary>
        /// Nada no código diz como a grade é igualada pelas duas colunas de referência.
        /// </summary>
        public static void EqualizarGridView(GridView grid, int colunaInicial, int colunaFinal)
        {
            throw new System.NotSupportedException("GridViewExtensions.EqualizarGridView");
        }
    }
}
