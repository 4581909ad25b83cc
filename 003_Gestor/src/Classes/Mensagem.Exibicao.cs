using System;
using System.Windows.Forms;

namespace Gestor
{
    public static partial class Mensagem
    {
        public static void Informar(string mensagem)
        {
            MessageBox.Show(mensagem, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool PerguntarNf(string pergunta)
        {
            return MessageBox.Show(pergunta, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void Erro(string mensagem, string titulo)
        {
            Alerta.Erro(titulo, mensagem);
        }

        public static DialogResult ShowDialog(string titulo, string mensagem, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }

        public static DialogResult Exibir(string titulo, string mensagem, MessageBoxButtons botoes, MessageBoxIcon icone)
        {
            return ShowDialog(titulo, mensagem, botoes, icone);
        }

        /// <summary>
        /// Registra a exceção com os dados da tela (ExceptionLogger) e mostra a mensagem dela; quem chama relança.
        /// </summary>
        public static void MostrarExcecao(Exception ex, params object[] dados)
        {
            Singletons.ExceptionLogger.LogError(ex, dados);
            MessageBox.Show(ErrorHelper.ObterMensagemErro(ex), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Mensagem.Erro(ex, this, ...) das telas (frmIniciarMesa): o mesmo que MostrarExcecao.</summary>
        public static void Erro(Exception ex, params object[] dados) { MostrarExcecao(ex, dados); }
    }

    public static class ErrorHelper
    {
        public static string ObterMensagemErro(Exception ex) { return ex.ObterMensagemInternaExcecao(); }
    }
}
