// Delegados das janelas de diagnóstico de erros (MainForm, ErrorReportForm): a assinatura
// é a dos métodos que eles recebem (OnReportCompleted, UpdateResult, NotificarConclusao, AtualizarStatus).
namespace Singletons
{
    internal delegate void StatusCallback(object sender, ReportCompletedEventArgs e);

    internal delegate void CallbackHandler(object sender, ReportCompletedEventArgs e);
}
