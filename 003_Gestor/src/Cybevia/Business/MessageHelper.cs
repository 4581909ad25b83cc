using System.Windows.Forms;

namespace Cybevia.Business.Helper
{
    public static class MessageHelper
    {
        public static void ShowWarning(string mensagem)
        {
            MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
