namespace Gestor.Infrastructure
{
    /// <summary>Registro das etapas de inicialização no log do sistema (Gestor.Log).</summary>
    public static class CrashLogger
    {
        public static void LogInfo(string mensagem) { Log.GravarLog(mensagem); }
    }
}
