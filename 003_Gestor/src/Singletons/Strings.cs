// Textos da janela de diagnóstico de erros (MainForm). Os valores estão ocultos:
// cada um vale o padrão do tipo (null).
namespace Singletons
{
    internal static class Strings
    {
        internal static readonly string Cancel, Close, CommentLabel, DefaultExtension, DialogTitle, FileFilter, HeaderLabel,
            HelpLabel, ReportSent, Retry, SaveButton, SaveError, Sending, VersionLabel;
    }
}
