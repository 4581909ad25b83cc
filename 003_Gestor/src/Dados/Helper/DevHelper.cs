using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Dados.Helper
{
    /// <summary>
    /// Mensagens no padrão visual DevExpress.
    /// </summary>
    public static class DevHelper
    {
        public static DialogResult ShowMessageBox(string texto, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return XtraMessageBox.Show(texto, titulo, botoes, icone);
        }
    }
}
