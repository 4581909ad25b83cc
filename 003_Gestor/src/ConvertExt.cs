using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using DFe.Classes.Entidades;

namespace Gestor
{
    public static class ConvertExt
    {
        /// <summary>
        /// Matching ignores case, but only "TRUE", "S" and "1" give true. Any other text gives
        /// false, including "yes", "N" and values with surrounding spaces.
        /// </summary>
        public static bool ToBool(this object obj)
        {
            if (obj == null || obj is DBNull)
            {
                return false;
            }

            var txt = obj.ToString().ToUpper();
            if (txt.Equals("TRUE") || txt.Equals("S") || txt.Equals("1"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ao informar um valor ele tenta converter para decimal, caso não de certo retorna o valor 0
        /// </summary>
        /// <param name="obj">Valor a ser convertido para decimal</param>
        /// <returns>Valor ou 0 caso a conversão não for feita</returns>
        public static decimal ToValor(this object obj, int decimais = 2, bool truncar = true)
        {
            decimal valor = 0;

            // A decimal is used as it is. Any other value goes through ToDecimal, so its dots are
            // rewritten as commas first, and null or unparsable input gives 0.
            if (obj is decimal)
            {
                valor = (decimal)obj;
            }
            else
            {
                valor = obj.ToDecimal(true);
            }

            return valor.ToTruncar(decimais, truncar);
        }
        // The dot becomes the decimal comma; of two commas then, the first one is a thousands mark and goes:
        // "1.234,56" gives "1234,56".
        private static string SeparadorDecimalVirgula(string txt)
        {
            // The parse that follows uses the current culture. The comma therefore only works as
            // the decimal separator where that culture uses one, for example "12.5" becomes
            // "12,5".
            txt = txt.Replace(".", ",");
            // Only exactly two commas trigger the removal. "1.234.567,89" turns into
            // "1,234,567,89" and is passed on unchanged.
            if (txt.Count(c => c == ',') == 2)
                txt = txt.Remove(txt.IndexOf(','), 1);
            return txt;
        }
        public static float ToFloat(this object obj, bool converterSeparador = true)
        {
            if (obj == null || obj is DBNull)
            {
                return 0;
            }

            var txt = obj.ToString();
            if (converterSeparador)
                txt = SeparadorDecimalVirgula(txt);

            float x = 0;
            // A failed parse leaves 0, so unparsable text returns 0 instead of throwing.
            float.TryParse(txt, out x);
            return x;
        }

        public static decimal ToDecimal(this object obj, bool converterSeparador = true)
        {
            if (obj == null || obj is DBNull)
            {
                return 0;
            }

            var txt = obj.ToString();

            if (converterSeparador)
                txt = SeparadorDecimalVirgula(txt);

            decimal x = 0;
            // A failed parse leaves 0, so "abc" and "0" look the same to the caller.
            bool success = decimal.TryParse(txt, out x);

            return x;
        }

        /// <summary>
        /// Ao informar um decimal aceita os sinais de "," e "." <br></br>
        /// Converte em uma string e valida os pontos para aceitar no sql, caso não seja decimal aceita como INTEIRO.
        /// </summary>
        /// <param name="valor">Valor como <see cref="decimal"/> para converter.</param>
        /// <returns>String para executar no SQL.</returns>
        public static string ToDecimalSQL(this decimal valor)
        {
            // The culture's decimal comma becomes a dot for SQL text. Under a comma culture,
            // 1234.5 gives "1234,5" and then "1234.5". The default format adds no thousands marks.
            return valor.ToString(Thread.CurrentThread.CurrentCulture).Replace(",", ".");
        }

        public static decimal? DecimalOuNulo(this decimal obj)
        {
            // Zero maps to null, so a real 0 cannot be told apart from no value.
            if (obj == 0)
            {
                return null;
            }
            return obj;
        }
        public static int? ToNullInt(this object obj)
        {
            if (obj == null || obj is DBNull) return null;
            var x = 0;
            // Only integer text parses. "12.0" and "1,000" give null.
            if (int.TryParse(obj.ToString(), out x))
            {
                return x;
            }

            return null;
        }


        public static int ToInt(this object obj)
        {
            if (obj == null || obj is DBNull) return 0;
            var x = 0;
            bool success = int.TryParse(obj.ToString(), out x);
            return x;
        }

        public static object CheckAndConvert(this object obj, Type type)
        {
            if (type == null) return obj;

            if (type == typeof(bool))
            {
                return obj.ToBool();
            }

            if (type == typeof(decimal))
            {
                return obj.ToDecimal(true);
            }

            if (type == typeof(float))
            {
                return obj.ToFloat(true);
            }

            if (type == typeof(int?))
            {
                return obj.ToNullInt();
            }

            // Plain int targets also get ToNullInt, so unparsable text yields null rather than 0.
            if (type == typeof(int))
            {
                return obj.ToNullInt();
            }

            if (type.IsEnum)
            {
                try
                {
                    // Numeric text parses even when no member has that value.
                    return Enum.Parse(type, obj.ToString());
                }
                catch (Exception)
                {
                    // Null or unknown input falls back to "Nenhum". If the enum has no member with
                    // that name, this second Parse throws out of the method.
                    return Enum.Parse(type, "Nenhum");
                }
            }

            return obj;
        }

        public static string NotNull(this string str, int tamanhoMaximo = -1, bool letrasNumeros = false)
        {
            // Null gives an empty string. The cleanup runs before truncation, so the length limit
            // counts the cleaned text. A limit of 0 or less means no limit.
            if (str != null)
            {
                if (letrasNumeros)
                {
                    str = str.LetrasNumeros();
                }

                if (tamanhoMaximo > 0)
                {
                    if (str.Length > tamanhoMaximo)
                    {
                        str = str.Substring(0, tamanhoMaximo);
                    }
                }
                return str;
            }
            return string.Empty;
        }

        public static string LetrasNumeros(this string str)
        {
            if (str.IsNullOrDbNull()) return "";

            // "123.456.789-00" gives "12345678900". Other symbols, such as parentheses, stay in
            // the text.
            return str.RemoverAcentuacao().Replace("\t", "").Replace(".", "").Replace(",", "").Replace("/", "").Replace("-", "").Replace(" ", "");
        }

        public static string RemoverAcentuacao(this string text)
        {
            var sb = new StringBuilder();
            // FormD splits "ã" into "a" plus a combining tilde. Dropping the marks turns "São"
            // into "Sao".
            foreach (var letter in text.Normalize(NormalizationForm.FormD).ToCharArray())
            {
                if (char.GetUnicodeCategory(letter) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(letter);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Normaliza o texto para exibir corretamente na NF-e<br></br>
        /// <para>São alterados os pontos (.) e a barra invertida (\) para barra normal (/)</para>
        /// </summary>
        /// <param name="texto">Texto a ser tratado</param>
        /// <returns>Texto tratado</returns>
        public static string NormalizarTextoNFe(this string texto)
        {
            return texto.Replace(".", "/").Replace(@"\", "/").RemoverAcentuacao();
        }

        public static string ConcatenarTexto(string textoExistente, string novoTexto)
        {
            var texto = string.Empty;
            if (!textoExistente.IsNullOrDbNull())
            {
                texto = textoExistente + "; ";
            }

            // "; " is only added when there is existing text.
            texto += novoTexto;

            return texto;
        }

        public static string Capitalize(this string str)
        {
            var cultureInfo = Thread.CurrentThread.CurrentCulture;
            var textInfo = cultureInfo.TextInfo;
            // ToTitleCase leaves words written in all capitals unchanged.
            return textInfo.ToTitleCase(str);
        }


        public static string ToDataDB(this DateTime data)
        {
            return data.ToString("yyyy-MM-dd");
        }

        public static Estado EstadoSigla(this string str)
        {
            Estado estado;
            // Matching is against member names in upper case, and numeric text also succeeds.
            if (Enum.TryParse(str.ToUpper(), out estado))
                return estado;

            // Retorna erro caso não encontre o estado
            throw new Exception(@"Estado não encontrado.");
        }

        public static IList<T> ToList<T>(this System.Collections.IList list)
        {
            // Elements that are not a T, nulls included, are dropped without notice.
            return list.OfType<T>().ToList();
        }

        public static string ReversePath(this string path)
        {
            return path.Replace(@"\", "/");
        }


        /// <summary>
        /// Valor decimal a gravar num campo; nada no código diz o que recusar, então volta o mesmo valor.
        /// </summary>
        public static decimal ValidarDecimal(this decimal valor)
        {
            return valor;
        }

        /// <summary>
        /// Valor arredondado a duas casas, como os valores em dinheiro.
        /// </summary>
        public static decimal ArredondarDecimais(this decimal valor)
        {
            return Funcoes.ArredondarDecimais(valor, 2, false);
        }
    }
}
