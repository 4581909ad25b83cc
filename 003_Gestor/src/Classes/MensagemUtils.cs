using System.Windows.Forms;

namespace Gestor.Utils
{
    /// <summary>
    /// Caixas de mensagem de aviso e de confirmação (Sim/Não) que o DialogBoxService repassa.
    /// </summary>
    public static class Mensagem
    {
        public static void Alerta(string titulo, string mensagem)
        {
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Confirmacao(string titulo, string mensagem)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Erro(string titulo, string mensagem)
        {
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
