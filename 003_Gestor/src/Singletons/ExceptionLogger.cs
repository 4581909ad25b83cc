using System;
using System.Diagnostics;

namespace Singletons
{
    /// <summary>
    /// Registra as exceções capturadas pelas telas e classes; quem chama relança a exceção depois de registrar.
    /// O primeiro dado costuma ser o objeto onde a falha ocorreu.
    /// </summary>
    public static class ExceptionLogger
    {
        public static void Log(Exception ex, params object[] dados) { Registrar("Log", ex, dados); }
        public static void LogError(Exception ex, params object[] dados) { Registrar("LogError", ex, dados); }
        public static void LogGetterError(Exception ex, params object[] dados) { Registrar("LogGetterError", ex, dados); }
        public static void LogSetterError(Exception ex, params object[] dados) { Registrar("LogSetterError", ex, dados); }
        public static void LogExecuteException(Exception ex, params object[] dados) { Registrar("LogExecuteException", ex, dados); }
        public static void LogHandlerError(Exception ex, params object[] dados) { Registrar("LogHandlerError", ex, dados); }
        public static void LogHandlerException(Exception ex, params object[] dados) { Registrar("LogHandlerException", ex, dados); }
        public static void LogMethodError(Exception ex, params object[] dados) { Registrar("LogMethodError", ex, dados); }
        public static void LogMethodException(Exception ex, params object[] dados) { Registrar("LogMethodException", ex, dados); }
        public static void LogEventError(Exception ex, params object[] dados) { Registrar("LogEventError", ex, dados); }
        public static void LogEventException(Exception ex, params object[] dados) { Registrar("LogEventException", ex, dados); }
        public static void LogException(Exception ex, params object[] dados) { Registrar("LogException", ex, dados); }
        public static void HandleException(Exception ex, params object[] dados) { Registrar("HandleException", ex, dados); }
        public static void DefaultException(Exception ex, params object[] dados) { Registrar("DefaultException", ex, dados); }
        public static void CatchPadrao(Exception ex, params object[] dados) { Registrar("CatchPadrao", ex, dados); }

        private static void Registrar(string origem, Exception ex, object[] dados)
        {
            object local = dados != null && dados.Length > 0 ? dados[0] : null;
            Trace.TraceError("{0} em {1}: {2}", origem, local == null ? "?" : local.GetType().FullName, ex);
        }
    }
}
