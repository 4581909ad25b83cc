using System.Windows.Forms;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Caixas de mensagem que a JanelaDados mostra: pergunta, informação, erro e confirmação.
    /// </summary>
    public static class MessagesUtil
    {
        public static DialogResult MensagemPergunta(string mensagem, string titulo)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MensagemInformacao(string mensagem, string titulo = "")
        {
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MensagemErro(string titulo, string mensagem)
        {
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MensagemErro(IWin32Window dono, string titulo, string mensagem)
        {
            MessageBox.Show(dono, mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MensagemDeConfirmacao(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }
    }
}
