using System.Windows.Forms;

namespace Gestor.Controllers.Sistema.Util
{
    /// <summary>
    /// Caixa de aviso com título e mensagem (frmSelecaoCertificado).
    /// </summary>
    public static class AlertBox
    {
        public static void Show(string titulo, string mensagem)
        {
            MessageBox.Show(mensagem, titulo);
        }
    }
}
