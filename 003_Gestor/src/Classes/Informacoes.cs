using System.Windows.Forms;

namespace Gestor.Classes
{
    public static class Informacoes
    {
        /// <summary>
        /// Mostra a mensagem com o título, os botões e o ícone dados e devolve o botão escolhido.
        /// </summary>
        public static DialogResult Informar(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }
    }
}
