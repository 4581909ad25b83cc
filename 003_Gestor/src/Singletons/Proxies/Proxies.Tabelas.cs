// Proxies de chamadas ocultas (Tabelas).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    public static partial class ExceptionLogger
    {
        public static dynamic ApplicationName => throw Oculto.Chamada("ExceptionLogger.ApplicationName");
        public static dynamic ApplicationVersion => throw Oculto.Chamada("ExceptionLogger.ApplicationVersion");
        public static dynamic CompanyName => throw Oculto.Chamada("ExceptionLogger.CompanyName");
        internal static event StatusCallback ReportCompleted;
        public static bool ReportError(global::System.Exception a0) => throw Oculto.Chamada("ExceptionLogger.ReportError");
        public static bool SaveToFile(global::System.Exception a0, string a1) => throw Oculto.Chamada("ExceptionLogger.SaveToFile");
        internal static event CallbackHandler SendCompleted;
        public static void SendReport(Exception ex, params object[] dados) { Registrar("SendReport", ex, dados); }
        public static string UserComment;
    }
}
