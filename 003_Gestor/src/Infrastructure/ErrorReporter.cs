/*
 * Routes exceptions from older code through one process-wide IErrorReporter, which starts as a
 * SentryErrorReporter and can be swapped or reset. CapturarEDescrever hands the exception to that
 * reporter and builds a user-facing message from the returned code. When a target object is given
 * and a NullReferenceException sits anywhere in the chain, it first adds a null-field diagnostic
 * to the extra data.
 */
using System;
using System.Collections.Generic;
using Gestor.Abstractions;

namespace Gestor.Infrastructure
{
    /// <summary>
    /// Service Locator estático para exceções do legado.
    /// </summary>
    public static class ErrorReporter
    {
        /// <summary>
        /// Shared by every caller in the process; SetCurrent and ResetToDefault replace it for all
        /// later captures.
        /// </summary>
        private static IErrorReporter _current = new SentryErrorReporter();

        public static IErrorReporter Current => _current;

        public static void SetCurrent(IErrorReporter reporter)
        {
            // A null argument restores the default instead of leaving the locator empty, so
            // Current is never null.
            _current = reporter ?? new SentryErrorReporter();
        }

        public static void ResetToDefault()
        {
            _current = new SentryErrorReporter();
        }

        public static string CapturarEDescrever(
            Exception excecao,
            string contexto,
            IDictionary<string, string> dados = null,
            object alvoParaDiagnostico = null)
        {
            // A null exception yields an empty message and the reporter is not called.
            if (excecao == null)
            {
                return string.Empty;
            }

            var codigo = Current.Capturar(
                excecao,
                contexto,
                AumentarDadosComDiagnostico(excecao, dados, alvoParaDiagnostico));

            // Example: message "Falha" with code "ABC" returns "Falha", two line breaks, then
            // "Relatório: ABC"; an empty or whitespace code returns the message alone.
            return string.IsNullOrWhiteSpace(codigo)
                ? excecao.Message
                : excecao.Message
                    + Environment.NewLine
                    + Environment.NewLine
                    + "Relatório: "
                    + codigo;
        }

        /// <summary>
        /// Em NullReferenceException, pode preencher o diagnóstico de campos nulos no dicionário de extras.
        /// </summary>
        private static IDictionary<string, string> AumentarDadosComDiagnostico(
            Exception excecao,
            IDictionary<string, string> dados,
            object alvoParaDiagnostico)
        {
            if (alvoParaDiagnostico == null || !ExcecaoEhOuContemNullReference(excecao))
            {
                return dados;
            }

            var diag = DiagnosticoNulos.Resultado.Executar(alvoParaDiagnostico, 30);
            if (diag.Vazio)
            {
                return dados;
            }

            // Copies into a new dictionary so the caller's instance is left untouched; a caller
            // key with the same name as a diagnostic key is overwritten.
            var merged = dados == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(dados);

            if (diag.CamposNulos.Count > 0)
            {
                merged["DiagnosticIvFinVl"] = string.Join("; ", diag.CamposNulos);
            }

            if (diag.Falhas.Count > 0)
            {
                merged["DiagnosticIvFinVlFalhas"] = string.Join("; ", diag.Falhas);
            }
            return merged;
        }

        /// <summary>
        /// Follows InnerException links from the outer exception, so a NullReferenceException
        /// wrapped at any depth counts.
        /// </summary>
        private static bool ExcecaoEhOuContemNullReference(Exception ex)
        {
            var atual = ex;
            while (atual != null)
            {
                if (atual is NullReferenceException)
                {
                    return true;
                }
                atual = atual.InnerException;
            }
            return false;
        }
    }
}
