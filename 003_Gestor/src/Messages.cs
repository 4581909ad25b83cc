namespace Gestor
{
    /// <summary>
    /// Textos das mensagens das janelas padrão: cada um é o nome da constante em palavras.
    /// </summary>
    public static class Messages
    {
        public const string VOCE_NAO_TEM_PERMISSAO = "Você não tem permissão";
        public const string REGISTRO_CLONADO = "Registro clonado";
        public const string CONSULTE_REGISTROS = "Consulte registros";
        public const string CONFIRMACAO_IMPRESSAO = "Confirmação de impressão";
    }
}
