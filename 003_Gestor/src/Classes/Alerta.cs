using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Caixas de mensagem das telas: erro, sucesso, pergunta e confirmação.
    /// </summary>
    public static class Alerta
    {
        public static void Erro(string titulo, string mensagem)
        {
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Sucesso(string mensagem, object titulo = null, object detalhe = null)
        {
            MessageBox.Show(mensagem, titulo as string ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Alert(string mensagem, object titulo = null, object detalhe = null)
        {
            Sucesso(mensagem, titulo, detalhe);
        }

        public static DialogResult Pergunta(string titulo, string mensagem)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult Confirmacao(string titulo, string mensagem)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult Confirmar(string titulo, string mensagem)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult Informacao(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }

        public static DialogResult Mensagem(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }

        /// <summary>
        /// Avisa que a operação foi concluída e fecha a tela com o resultado dado.
        /// </summary>
        public static void OperacaoConcluidaComSucesso(Form tela, DialogResult resultado)
        {
            MessageBox.Show("Operação concluída com sucesso.", tela.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            tela.DialogResult = resultado;
        }
    }
}
