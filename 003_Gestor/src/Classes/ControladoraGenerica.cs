using System;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// O tipo de esquema (a classe de modelo) pedido pelo nome completo da classe (frmSelecaoRegistro).
    /// </summary>
    public class ControladoraGenerica
    {
        public static ControladoraGenerica Instance { get; } = new ControladoraGenerica();

        public static string ObterNomeClasseEsquema(Type tpObjeto) => tpObjeto.FullName;

        public Type ObterTipoEsquema(string nomeClasse) => typeof(ControladoraGenerica).Assembly.GetType(nomeClasse, true);
    }

    /// <summary>
    /// O arquivo do layout salvo de uma grade: Layouts\{assembly}.{janela}.{objeto}.xml na pasta do programa.
    /// </summary>
    public static class REstaurarConfiguracaoGrade
    {
        public static string ObterLocalArquivoPadraoGrade(string assembly, string janela, string objeto)
        {
            return Path.Combine(Application.StartupPath, "Layouts", string.Concat(assembly, ".", janela, ".", objeto, ".xml"));
        }
    }

    /// <summary>Restaura e grava o layout de uma grade em XML.</summary>
    public static class GestorConfiguracoes<T> where T : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public static void RestaurarConfiguracaoGrade(T view, string arquivo) => view.RestoreLayoutFromXml(arquivo);

        public static void GravarConfiguracaoGrade(T view, string arquivo)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            view.SaveLayoutToXml(arquivo);
        }
    }
}
