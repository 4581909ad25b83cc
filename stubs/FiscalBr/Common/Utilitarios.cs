// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the text helpers and line counters the SPED builders use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using FiscalBr.Common.Sped;

namespace FiscalBr.Common
{
    public static class StringUtilities
    {
        /// <summary>Appends a register line to the text (adding the CRLF when the line has none).</summary>
        public static string AdicionaLinha(string texto, string linha)
        {
            if (string.IsNullOrEmpty(linha)) return texto ?? "";
            return (texto ?? "") + (linha.EndsWith("\n") ? linha : linha + "\r\n");
        }

        /// <summary>Text fit for a field: no pipes or line breaks, blanks collapsed.</summary>
        public static string Escape(this string texto)
        {
            if (texto == null) return null;
            var limpo = texto.Replace('|', ' ').Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
            return string.Join(" ", limpo.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>The text without accents (ç -> c, ã -> a ...).</summary>
        public static string RemoveAcentos(this string texto)
        {
            if (texto == null) return null;
            var sb = new StringBuilder();
            foreach (var c in texto.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>Sets a register count, adding the key when missing.</summary>
        public static void Set(this IDictionary<string, int> contagem, string registro, int quantidade) { contagem[registro] = quantidade; }

        /// <summary>Adds to a register count, starting it when missing.</summary>
        public static void Adicionar(this IDictionary<string, int> contagem, string registro, int quantidade)
        {
            int atual;
            contagem.TryGetValue(registro, out atual);
            contagem[registro] = atual + quantidade;
        }
    }

    /// <summary>The register's line for the file.</summary>
    public static class GerarArquivo
    {
        public static string Txt(RegistroSped registro) => registro.Escritura(null, false);
    }
}
