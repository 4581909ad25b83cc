namespace Gestor.Controles
{
    /// <summary>
    /// Resposta rapida dos controles (GridFiltro): a mensagem vai para o Trace da aplicacao.
    /// </summary>
    public static class Interface_Controle
    {
        public static void RespostaRapida(string mensagem)
        {
            System.Diagnostics.Trace.WriteLine(mensagem);
        }
    }
}
