namespace Gestor
{
    /// <summary>
    /// Mensagens numeradas do programa (frmGerenciarMenu). Os textos são ocultos, como os de StringTable:
    /// devolvem o padrão do tipo.
    /// </summary>
    public static class AppMsg
    {
        public static string MSG177 => default(string);
        public static string MSG178 => default(string);
        public static string MSG188 => default(string);
    }
}
