/*
 * Reports an exception to Sentry when the SDK is enabled, then tries to write a local text report
 * under Logs/Erros in the application base directory, returning an identifier the caller can show
 * the user. Capturar uses the Sentry event id when one comes back and otherwise a millisecond
 * timestamp, and writes that same value into the file so the on-screen code matches the report.
 * Errors in either step are caught, so a non-null exception always yields a non-empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Gestor.Abstractions;
using Sentry;

namespace Gestor.Infrastructure
{
    /// <summary>
    /// Implementação padrão do rastreamento de exceções (Sentry) + fallback local em texto.
    /// Arquivos gravados em Logs/Erros/ da pasta da aplicação.
    /// </summary>
    public class SentryErrorReporter : IErrorReporter
    {
        public const string PastaLogs = "Logs";
        public const string SubpastaErros = "Erros";

        public SentryErrorReporter()
        {
        }

        public string Capturar(
            Exception excecao,
            string contexto,
            IDictionary<string, string> dados = null)
        {
            if (excecao == null)
            {
                return string.Empty;
            }

            // Holds the Sentry event id or, failing that, a timestamp; this one value is both
            // written to the file and returned.
            var sentryIdOrDescription = string.Empty;
            try
            {
                sentryIdOrDescription = CaptureException(excecao, contexto, dados);
            }
            catch
            {
                // swallow — o fallback local ainda roda.
            }

            if (string.IsNullOrWhiteSpace(sentryIdOrDescription))
            {
                // Local time formatted from year to milliseconds gives a 17-digit code, so the
                // user still has something to quote when Sentry is disabled or fails.
                var t = DateTime.Now;
                sentryIdOrDescription = t.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);
            }

            try
            {
                GravarFallbackLocal(sentryIdOrDescription, excecao, contexto, dados);
            }
            catch
            {
                // swallow — falha de log não deve quebrar o sistema.
            }

            return sentryIdOrDescription;
        }

        private static string CaptureException(
            Exception excecao,
            string contexto,
            IDictionary<string, string> dados)
        {
            // With the SDK not enabled no event is sent, and the empty result makes Capturar fall
            // back to the timestamp.
            if (!SentrySdk.IsEnabled)
            {
                return string.Empty;
            }

            SentryId sentryId = SentrySdk.CaptureException(
                excecao,
                scope =>
                {
                    scope.SetTag("contexto", contexto ?? string.Empty);
                    scope.SetTag("app", "Gestor");
                    if (dados != null)
                    {
                        foreach (var kvp in dados)
                        {
                            scope.SetExtra(kvp.Key, kvp.Value);
                        }
                    }
                });

            // Any hyphens are removed so the code shown to the user is one unbroken token.
            var id = sentryId.ToString().Replace("-", string.Empty);
            if (id.Length > 255000)
            {
                return id.Substring(0, 255000);
            }
            return id;
        }

        /// <summary>
        /// Gera o conteúdo do TXT e grava na pasta Logs/Erros/ da aplicação.
        /// </summary>
        private static void GravarFallbackLocal(
            string sentryIdOrDescription,
            Exception excecao,
            string contexto,
            IDictionary<string, string> dados)
        {
            // Built from the application base directory rather than the working directory, so the
            // location does not depend on how the process was started.
            var raizErros = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PastaLogs), SubpastaErros);
            if (!Directory.Exists(raizErros))
            {
                // Cria inclusive as pastas intermediárias (pai e avô).
                Directory.CreateDirectory(raizErros);
            }

            // The name has one-second resolution: "Erro_", the date, a hyphen, the time to the
            // second, then ".txt".
            var fileName = string.Concat(
                "Erro_",
                DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture),
                ".txt");
            var filePath = Path.Combine(raizErros, fileName);

            var conteudo = MontarConteudoTxt(sentryIdOrDescription, excecao, contexto, dados);

            File.WriteAllText(filePath, conteudo, Encoding.UTF8);
        }

        /// <summary>
        /// Monta o texto que será gravado no TXT.
        /// </summary>
        internal static string MontarConteudoTxt(
            string sentryIdOrDescription,
            Exception excecao,
            string contexto,
            IDictionary<string, string> dados)
        {
            // The text has a header block (id, local time, context, process name), then one line
            // per extra entry, then each exception in the chain from the outermost inward.
            var sb = new StringBuilder();
            sb.AppendLine("Relatório de Erro");
            sb.AppendLine("SentryId: " + sentryIdOrDescription);
            sb.AppendLine("Horário: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture));
            sb.AppendLine("Contexto: " + (contexto ?? string.Empty));
            sb.AppendLine("Arquivo Gerado Por: " + AppDomain.CurrentDomain.FriendlyName);

            if (dados != null)
            {
                foreach (var item in dados)
                {
                    sb.AppendLine($"{item.Key}: {item.Value}");
                }
            }

            var depth = 1;
            var atual = excecao;
            while (atual != null)
            {
                sb.AppendLine();
                // The outermost exception is labelled "Exception type" and each inner one "Inner
                // Exception (n)", counting from 1; for example, depth 3 prints "Inner Exception
                // (2)".
                sb.AppendLine(depth > 1
                    ? $"Inner Exception ({depth - 1}): {atual.GetType()}"
                    : $"Exception type: {atual.GetType()}");
                sb.AppendLine("Exception message: " + atual.Message);
                // An exception that was never thrown has no stack trace, so the line is skipped
                // instead of writing an empty one.
                if (!string.IsNullOrWhiteSpace(atual.StackTrace))
                {
                    sb.AppendLine(atual.StackTrace);
                }
                depth++;
                atual = atual.InnerException;
            }

            sb.AppendLine();
            return sb.ToString();
        }
    }
}
