// Proxies de chamadas ocultas (Tabelas).
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    public static partial class ExceptionLogger
    {
        public static void AbrirMsgBox(Exception ex, params object[] dados) { Registrar("AbrirMsgBox", ex, dados); }
        public static dynamic ApplicationName => throw Oculto.Chamada("ExceptionLogger.ApplicationName");
        public static dynamic ApplicationVersion => throw Oculto.Chamada("ExceptionLogger.ApplicationVersion");
        public static dynamic CompanyName => throw Oculto.Chamada("ExceptionLogger.CompanyName");
        public static void GravaEvento(Exception ex, params object[] dados) { Registrar("GravaEvento", ex, dados); }
        public static void GravarExcecao(Exception ex, params object[] dados) { Registrar("GravarExcecao", ex, dados); }
        public static void Handle(Exception ex, params object[] dados) { Registrar("Handle", ex, dados); }
        public static void MensagemErro(Exception ex, params object[] dados) { Registrar("MensagemErro", ex, dados); }
        public static object ReportCompleted;
        public static bool ReportError(global::System.Exception a0) => throw Oculto.Chamada("ExceptionLogger.ReportError");
        public static void SalvaLogErro(Exception ex, params object[] dados) { Registrar("SalvaLogErro", ex, dados); }
        public static bool SaveToFile(global::System.Exception a0, string a1) => throw Oculto.Chamada("ExceptionLogger.SaveToFile");
        public static object SendCompleted;
        public static void SendReport(Exception ex, params object[] dados) { Registrar("SendReport", ex, dados); }
        public static void TratarErro(Exception ex, params object[] dados) { Registrar("TratarErro", ex, dados); }
        public static string UserComment;
        public static void c9a52bbb88e6ad13f1a5532e8296cdccb(Exception ex, params object[] dados) { Registrar("c9a52bbb88e6ad13f1a5532e8296cdccb", ex, dados); }
    }
}
