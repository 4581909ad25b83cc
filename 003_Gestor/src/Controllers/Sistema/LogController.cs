namespace Gestor.Controllers
{
    /// <summary>
    /// Log de operações nos registros (tabela sys_log), que Gestor.Log grava.
    /// </summary>
    public static class LogController
    {
        public static void RegistrarLog(string tabela, string operacao, string registro, string historico)
        {
            Log.RegistrarLog(tabela, operacao, registro, historico);
        }
    }
}

namespace Gestor
{
    /// <summary>
    /// O mesmo log de operações e de exceções, sob o nome LogUtils.
    /// </summary>
    public static class LogUtils
    {
        public static void RegistrarLog(string tabela, string operacao, string registro, string historico)
        {
            Log.RegistrarLog(tabela, operacao, registro, historico);
        }

        public static void Error(System.Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }
    }
}
