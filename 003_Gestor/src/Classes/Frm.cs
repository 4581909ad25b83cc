namespace Gestor
{
    /// <summary>
    /// Textos das telas de grade (ControlExt): a confirmação de exclusão e o aviso de sucesso.
    /// </summary>
    public static class Frm
    {
        public const string MSG_EXCLUIR = "Deseja realmente excluir o registro selecionado?";
        public const string MSG_ATENCAO = "Atenção";
        public const string MSG_EXCLUIDO_SUCESSO = "Registro excluído com sucesso.";
    }

    /// <summary>
    /// Aviso simples ao usuário.
    /// </summary>
    public static class Aviso
    {
        public static void Alerta(string mensagem)
        {
            System.Windows.Forms.MessageBox.Show(mensagem, Frm.MSG_ATENCAO);
        }
    }

    /// <summary>
    /// Registro de falhas no log do sistema (Gestor.Log), sem mensagem na tela.
    /// </summary>
    public static class Logs
    {
        public static void Exception(string titulo, string mensagem)
        {
            Log.Error("{Titulo}: {Mensagem}", titulo, mensagem);
        }

        public static string RetornarMensagemInnerException(System.Exception ex)
        {
            return ex.ObterMensagemInternaExcecao();
        }
    }
}
