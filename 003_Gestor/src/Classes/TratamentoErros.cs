using System;
using System.Windows.Forms;
using Singletons;

// Nomes sob os quais as telas e classes registram a exceção capturada antes de relançá-la:
// todos fazem o mesmo trabalho de Singletons.ExceptionLogger, ao qual repassam.
namespace Gestor
{
    public static class VerificadorDeErro
    {
        public static void RegistrarErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    /// <summary>
    /// this.RegistrarErro(ex, ...) das telas (frmFormaDevolucaoVenda, frmRelAuditoria): a origem vai junto aos dados.
    /// </summary>
    public static class RegistroErroExt
    {
        public static void RegistrarErro(this object origem, Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, origem, dados); }
    }

    public static class LoggerService
    {
        public static void Log(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    public static class ALog
    {
        public static void Add(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    public static class LogExcecoes
    {
        public static void EscreverNoLogDeExcecoes(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void EscreverNoLogDeExcecoes(string texto) { System.Diagnostics.Trace.TraceInformation(texto); }
    }

    public static class LogError
    {
        public static void Salvar(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    public static class ManipuladorErro
    {
        public static class ExceptionHandler
        {
            public static void TrataErro(Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }
        }
    }

    public class ControleExcecoes
    {
        public static readonly ControleExcecoes Instancia = new ControleExcecoes();
        public void TratarExcecao(Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }
    }

    public static class ErrorMessageHandler
    {
        public static void CatchMessageExtendedStack(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void RethrowMessageExtendedStack(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    public static class Excessoes
    {
        public static void ExibirMensagemRuntimeExceptionGUI(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }

    public static class Auxiliar
    {
        public static void LogFalha(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void ExceptionLog(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static bool StringEhVazio(string texto) { return string.IsNullOrWhiteSpace(texto); }
    }

    public static class Comum
    {
        public static void TratarErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static bool VerificaSeNuloOuVazio(string texto) { return string.IsNullOrWhiteSpace(texto); }

        public static class Util
        {
            public static void LogDeErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        }

        /// <summary>Valor numérico vazio: igual ao valor tido como vazio (ex.: 0).</summary>
        public static bool VerificaSeNuloOuVazio(decimal valor, decimal vazio) { return valor == vazio; }

        /// <summary>Campo de valor com máscara numérica de tantas casas decimais.</summary>
        public static void FormatarValor(DevExpress.XtraEditors.TextEdit campo, int casasDecimais)
        {
            campo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            campo.Properties.Mask.EditMask = "n" + casasDecimais;
            campo.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
    }

    public static partial class Funcoes
    {
        public static void TratarException(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void Mensagens(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void CriarLogDeErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void ExibirMensagemErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }

        /// <summary>
        /// Mostra a mensagem ao usuário com o erro capturado (o erro não segue adiante).
        /// </summary>
        public static DialogResult MensagemDeErroCatch(Exception ex, string mensagem)
        {
            ExceptionLogger.LogError(ex, mensagem);
            return MessageBox.Show(mensagem + Environment.NewLine + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Gestor.IO
{
    public class LogErro
    {
        public void Incluir(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }

        public static void Gravar(string mensagem, string detalhe) { System.Diagnostics.Trace.TraceError("{0} {1}", mensagem, detalhe); }
    }
}

namespace Gestor.Classes
{
    public static class TratarErro
    {
        public static void ExibirMensagem(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}

namespace Gestor.Utilitarios
{
    public static class GerarLogExcecoes
    {
        public static void GeraLog(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}

namespace Gestor.Utilidades.TratamentoErros
{
    public static class TratamentoGeralErros
    {
        public static void TratarErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}

namespace Gestor.Biblioteca.Utilidades
{
    public static class FuncoesUteis
    {
        public static void LogarErro(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}

namespace Gestor
{
    public static class Functions
    {
        public static void ReportError(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}

namespace FENNOREL.Erros
{
    public static class Functions
    {
        public static void ReportError(Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
    }
}
