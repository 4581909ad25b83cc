using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Aplica a uma grade o layout salvo com o nome do modelo: Layouts\Grid{nome}.xml na pasta do
    /// programa, como JanelaPesquisa; sem o arquivo, fica o layout do designer.
    /// </summary>
    public static class UIHelper
    {
        public static class Grid
        {
            public static void ConfigurarTemplate(GridView gridView, string nome)
            {
                string arquivo = Path.Combine(Application.StartupPath, "Layouts", string.Concat("Grid", nome, ".xml"));
                if (File.Exists(arquivo))
                    gridView.RestoreLayoutFromXml(arquivo);
            }
        }
    }
}
