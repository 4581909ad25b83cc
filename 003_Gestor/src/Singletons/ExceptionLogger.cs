using System;
using System.Diagnostics;

namespace Singletons
{
    /// <summary>
    /// Registra as exceções capturadas pelas telas e classes; quem chama relança a exceção depois de registrar.
    /// O primeiro dado costuma ser o objeto onde a falha ocorreu.
    /// </summary>
    public static partial class ExceptionLogger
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
        public static void LogErrorWith3Values(Exception ex, params object[] dados) { Registrar("LogErrorWith3Values", ex, dados); }
        public static void LogErrorWith5Values(Exception ex, params object[] dados) { Registrar("LogErrorWith5Values", ex, dados); }
        public static void LogErrorWith6Values(Exception ex, params object[] dados) { Registrar("LogErrorWith6Values", ex, dados); }
        public static void LogErrorWithState(Exception ex, params object[] dados) { Registrar("LogErrorWithState", ex, dados); }
        public static void LogErrorWithLocals(Exception ex, params object[] dados) { Registrar("LogErrorWithLocals", ex, dados); }
        public static void LogErrorArgs(Exception ex, params object[] dados) { Registrar("LogErrorArgs", ex, dados); }
        public static void LogDetailedError(Exception ex, params object[] dados) { Registrar("LogDetailedError", ex, dados); }
        public static void LogConversionError(Exception ex, params object[] dados) { Registrar("LogConversionError", ex, dados); }
        public static void LogItemError(Exception ex, params object[] dados) { Registrar("LogItemError", ex, dados); }
        public static void LogKeyError(Exception ex, params object[] dados) { Registrar("LogKeyError", ex, dados); }
        public static void LogLoadError(Exception ex, params object[] dados) { Registrar("LogLoadError", ex, dados); }
        public static void LogPrivateMethodError(Exception ex, params object[] dados) { Registrar("LogPrivateMethodError", ex, dados); }
        public static void LogQueryError(Exception ex, params object[] dados) { Registrar("LogQueryError", ex, dados); }
        public static void LogReleaseError(Exception ex, params object[] dados) { Registrar("LogReleaseError", ex, dados); }
        public static void LogRowStyleError(Exception ex, params object[] dados) { Registrar("LogRowStyleError", ex, dados); }
        public static void LogSaveXmlError(Exception ex, params object[] dados) { Registrar("LogSaveXmlError", ex, dados); }
        public static void LogTransactionError(Exception ex, params object[] dados) { Registrar("LogTransactionError", ex, dados); }
        public static void LogExceptionWithValues(Exception ex, params object[] dados) { Registrar("LogExceptionWithValues", ex, dados); }
        public static void LogExceptionWithLocals(Exception ex, params object[] dados) { Registrar("LogExceptionWithLocals", ex, dados); }
        public static void LogEditException(Exception ex, params object[] dados) { Registrar("LogEditException", ex, dados); }
        public static void LogKeyHandlerException(Exception ex, params object[] dados) { Registrar("LogKeyHandlerException", ex, dados); }
        public static void LogPopupException(Exception ex, params object[] dados) { Registrar("LogPopupException", ex, dados); }
        public static void LogQueryException(Exception ex, params object[] dados) { Registrar("LogQueryException", ex, dados); }
        public static void LogStateException(Exception ex, params object[] dados) { Registrar("LogStateException", ex, dados); }
        public static void LogEvent(Exception ex, params object[] dados) { Registrar("LogEvent", ex, dados); }
        public static void CatchPadraoDetalhado(Exception ex, params object[] dados) { Registrar("CatchPadraoDetalhado", ex, dados); }
        public static void AbrirMsgBox(Exception ex, params object[] dados) { Registrar("AbrirMsgBox", ex, dados); }
        public static void GravaEvento(Exception ex, params object[] dados) { Registrar("GravaEvento", ex, dados); }
        public static void GravarExcecao(Exception ex, params object[] dados) { Registrar("GravarExcecao", ex, dados); }
        public static void Handle(Exception ex, params object[] dados) { Registrar("Handle", ex, dados); }
        public static void MensagemErro(Exception ex, params object[] dados) { Registrar("MensagemErro", ex, dados); }
        public static void SalvaLogErro(Exception ex, params object[] dados) { Registrar("SalvaLogErro", ex, dados); }
        public static void TratarErro(Exception ex, params object[] dados) { Registrar("TratarErro", ex, dados); }
        public static void LogFormError(Exception ex, params object[] dados) { Registrar("LogFormError", ex, dados); }

        private static void Registrar(string origem, Exception ex, object[] dados)
        {
            object local = dados != null && dados.Length > 0 ? dados[0] : null;
            Trace.TraceError("{0} em {1}: {2}", origem, local == null ? "?" : local.GetType().FullName, ex);
        }
    }
}
