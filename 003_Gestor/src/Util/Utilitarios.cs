/*
 * Extension methods that convert loosely typed values (strings, boxed numbers, DBNull) to decimal,
 * bool, DateTime and int, grow arrays, cut and strip strings, and set numeric masks and display
 * text on DevExpress editors. Each method wraps its work in a try block whose catch passes the
 * exception, the inputs and any local values to Auxiliar.LogFalha and then rethrows it. ToValor
 * builds on ToDecimal. The two config-driven mask methods read their decimal counts from
 * AppInfo.Configuracao through private helpers that fall back to 2. The display-text helpers
 * subscribe event handlers, so each call adds another subscription.
 */
using ACBrFramework.BAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

namespace Gestor.Ferramentas
{
    public static partial class Utilitarios
    {
        private static ACBrBAL acbrBal;

        /// <summary>
        /// Works through the object's string form, so boxed numbers, text with comma or dot marks
        /// and DBNull (whose text is empty) all take the same path; null or empty text gives 0.
        /// </summary>
        public static decimal ToDecimal(this object obj)
        {
            decimal valor = 0;

            try
            {
                if (obj == null || string.IsNullOrEmpty(obj.ToString()))
                    return 0;

                // A lone comma is read as the decimal mark: "12,5" becomes "12.5" and parses to
                // 12.5.
                obj = obj.ToString().Replace(",", ".");

                // Exactly two dots after the comma swap drop the first one, taken as a thousands
                // separator, before parsing. For example, "1,234.56" becomes "1.234.56", then
                // "1234.56". With one dot, or three or more, the dots are kept.
                if (obj.ToString().Count(o => o == '.') > 1 && obj.ToString().Count(o => o == '.') < 3)
                    obj = obj.ToString().Remove(obj.ToString().IndexOf('.'), 1);

                // Parsing takes the dot as the decimal mark whatever the current culture. A failed
                // parse is ignored, so the method returns 0 rather than throwing.
                decimal.TryParse(obj.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valor);

                return valor;
            }
            catch (Exception erro)
            {
                // The exception is logged with the input and the value reached so far, then
                // rethrown by throw; with its original stack, so callers still see the failure.
                Auxiliar.LogFalha(erro, obj, valor);
                throw;
            }
        }

        /// <summary>
        /// Only the exact texts "True" and "1" give true, while "true", "yes" or "2" give false. A
        /// boxed true yields "True" through ToString, and a boxed integer 1 yields "1".
        /// </summary>
        public static bool ToBool(this object obj)
        {

            string texto = String.Empty;

            try
            {
                if (obj == null || string.IsNullOrEmpty(obj.ToString()) || obj is DBNull)
                    return false;

                texto = obj.ToString();

                if (texto == "True")
                    return true;
                else if (texto == "1")
                    return true;
                else
                    return false;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, obj, texto);
                throw;
            }
        }

        /// <summary>
        /// Empty text, DBNull included, maps to DateTime.MinValue. Other text is parsed by
        /// Convert.ToDateTime under the current culture, and text it cannot read throws after
        /// logging.
        /// </summary>
        public static DateTime ToDateTime(this object obj)
        {
            try
            {
                if (obj == null || string.IsNullOrEmpty(obj.ToString()))
                    return DateTime.MinValue;
                else
                    return Convert.ToDateTime(obj);
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, obj);
                throw;
            }
        }

        /// <summary>
        /// DBNull gives 0, and null also gives 0 through Convert.ToInt32, while text like "abc"
        /// throws. Fractional values round to the nearest integer with ties to even, so 2.5 gives 2
        /// and 3.5 gives 4.
        /// </summary>
        public static int ToInt(this object obj)
        {
            try
            {
                if (obj is System.DBNull)
                    return 0;
                else
                    return Convert.ToInt32(obj);
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, obj);
                throw;
            }
        }

        /// <summary>
        /// Array.Resize allocates a new array one slot longer and copies the items, so the caller
        /// must use the returned array because the variable passed in still refers to the old one.
        /// A null array throws when its Length is read.
        /// </summary>
        public static T[] AddItem<T>(this T[] arr, T obj)
        {
            try
            {
                Array.Resize(ref arr, arr.Length + 1);
                arr[arr.Length - 1] = obj;
                return arr;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, arr, obj);
                throw;
            }
        }

        /// <summary>
        /// Same behaviour for object arrays; for an object[] argument the compiler picks this
        /// overload over the generic one.
        /// </summary>
        public static object[] AddItem(this object[] arr, object obj)
        {
            try
            {
                Array.Resize(ref arr, arr.Length + 1);
                arr[arr.Length - 1] = obj;
                return arr;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, arr, obj);
                throw;
            }
        }

        /// <summary>
        /// Pads to tamanho, cuts to at most tamanho characters and trims both ends, so "abcdefg"
        /// with tamanho 4 gives "abcd". With trataMascara, dots, dashes, slashes, parentheses,
        /// spaces and commas are stripped first: "12.345-6" with tamanho 5 becomes "123456" and
        /// then "12345".
        /// </summary>
        public static string StringExata(this object text, int tamanho, bool trataMascara = false)
        {
            try
            {
                if (text == null || string.IsNullOrEmpty(text.ToString()))
                    return string.Empty;
                else if (!trataMascara)
                    return text.ToString().PadRight(tamanho).Substring(0, text.ToString().Length > tamanho ? tamanho : text.ToString().Length).Trim();
                else
                    return text.ToString().Replace(".", "").Replace("-", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(" ", "").Replace(",", "").PadRight(tamanho).Substring(0, text.ToString().Length > tamanho ? tamanho : text.ToString().Length).Trim();
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, text, tamanho, trataMascara);
                throw;
            }
        }
        /// <summary>
        /// Converter para decimal.
        /// <para>Complemento: Pode utilizar varíaveis do tipo: string ou decimal</para>
        /// </summary>
        /// <param name="obj">Varíavel a ser convertida para decimal</param>
        /// <param name="decimais">Decimais usadas no arredondamento</param>
        /// <param name="truncar">Truncar caso seja maior que o valor máximo da propriedade de decimal. Se true o valor será truncado</param>
        public static decimal ToValor(this object obj, int decimais = 2, bool truncar = true)
        {
            // Declared outside the try so the catch can log how far the conversion got.
            decimal p = 0;
            try
            {
                p = 0;
                // A boxed decimal is used as is. Anything else, null included, goes through
                // ToDecimal, so null and unparsable text both become 0.
                if (obj is decimal)
                    p = (decimal)obj;
                else
                    p = obj.ToDecimal();

                // decimais and truncar are handed to ToTruncar unchanged.
                return p.ToTruncar(decimais, truncar);
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, obj, decimais, truncar, p);
                throw;
            }
        }

        /// <summary>
        /// Each call adds another handler. A value that is null, empty or "0" keeps the editor's
        /// own text, and any other value is shown through EnumDescription on its runtime type and
        /// its string form.
        /// </summary>
        public static void DisplayTextEnum(this ComboBoxEdit cb)
        {
            try
            {
                cb.CustomDisplayText += delegate (object o, CustomDisplayTextEventArgs cp)
                {
                    if (cp.Value != null && cp.Value.ToString() != "0" && !string.IsNullOrEmpty(cp.Value.ToString()))
                    {
                        cp.DisplayText = cp.Value.GetType().EnumDescription(cp.Value.ToString()); //Exibe valor amigável
                    }
                };
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, cb);
                throw;
            }
        }


        //Grava formatação do campo em mask data
        public static void AplicarMascaraValor(this TextEdit txtEdit, int decimais = 2)
        {
            string mascaraDecimal = string.Empty;
            try
            {
                // One format string drives both the mask and the display, so the digits after the
                // mark match while editing and afterwards: decimais 3 gives "n3", and 1234.5 shows
                // as 1,234.500 under an en-US culture.
                mascaraDecimal = "n" + decimais;

                txtEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtEdit.Properties.Mask.EditMask = mascaraDecimal;
                txtEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                txtEdit.Properties.DisplayFormat.FormatString = mascaraDecimal;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, txtEdit, decimais, mascaraDecimal);
                throw;
            }
        }

        /// <summary>
        /// Takes the decimal count from configuration rather than from a parameter.
        /// UseMaskAsDisplayFormat is turned on, so the mask, "n" plus that count, also governs the
        /// text shown when the editor is not focused.
        /// </summary>
        public static void AplicarMascaraValorConfig(this TextEdit txtEdit)
        {
            int decimais = 0; string mascaraDecimal = "";
            try
            {
                decimais = GetMaskDecimalConfig();
                txtEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
                txtEdit.Properties.DisplayFormat.FormatString = "n".Add(decimais.ToString());

                mascaraDecimal = "n" + decimais;

                txtEdit.Properties.Mask.EditMask = mascaraDecimal;
                txtEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, txtEdit, decimais, mascaraDecimal);
                throw;
            }
        }

        private static int GetMaskDecimalConfig()
        {
            int decimais = 0;
            try
            {
                decimais = 2;
                // A configured 0 counts as unset and falls back to 2, so a setting of 4 gives 4
                // and 0 gives 2. Any other value, negative included, passes through.
                if (AppInfo.Configuracao.CasasDecimaisValor != 0) { decimais = AppInfo.Configuracao.CasasDecimaisValor; }

                return decimais;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, decimais);
                throw;
            }
        }

        /// <summary>
        /// Unlike the value version, the edit mask here is a bare "n" with no digit count, so
        /// typing follows the standard numeric format's default for the culture. Only the display
        /// format string carries the configured quantity count.
        /// </summary>
        public static void AplicarMascaraQtdeConfig(this TextEdit txtEdit)
        {
            int decimais = 0; string mascaraDecimal = "";
            try
            {
                decimais = GetMaskQuantityConfig();

                txtEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
                txtEdit.Properties.DisplayFormat.FormatString = "n".Add(decimais.ToString());

                mascaraDecimal = "n";
                txtEdit.Properties.Mask.EditMask = mascaraDecimal;
                txtEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, txtEdit, decimais, mascaraDecimal);
                throw;
            }
        }

        private static int GetMaskQuantityConfig()
        {
            int decimais = 0;
            try
            {
                decimais = 2;
                // Same fallback as GetMaskDecimalConfig, but it reads the quantity setting: 0
                // gives 2.
                if (AppInfo.Configuracao.CasasDecimaisQuantidade != 0) { decimais = AppInfo.Configuracao.CasasDecimaisQuantidade; }
                return decimais;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, decimais);
                throw;
            }
        }
        //Grava formatação do campo em mask data
        public static void AplicarMascaraValor(this DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtEdit, int decimais = 2)
        {
            string mascaraDecimal = "";
            try
            {
                // Same "n" plus decimais setup as the TextEdit overload, set on a repository item,
                // so every in-place editor built from it shares the mask.
                mascaraDecimal = "n" + decimais;

                txtEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtEdit.Mask.EditMask = mascaraDecimal;
                txtEdit.DisplayFormat.FormatType = FormatType.Numeric;
                txtEdit.DisplayFormat.FormatString = mascaraDecimal;
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, txtEdit, decimais, mascaraDecimal);
                throw;
            }
        }

        /// <summary>
        /// Uso exclusivo da tela do usuário. Não altere sem conhecer os riscos envolvidos
        /// </summary>
        public static string NormalizarString(this string entrada)
        {
            try
            {
                // Null or empty input returns "" rather than null.
                if (string.IsNullOrEmpty(entrada)) { return ""; }
                // Removes every character outside U+0000–U+007F, accented letters included, so
                // "Ação " becomes "Ao" after the trim.
                return Regex.Replace(entrada, @"[^\u0000-\u007F]", "").Trim();
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, entrada);
                throw;
            }
        }

        public static string NormalizarStringNumeral(this string numeral)
        {
            try
            {
                if (string.IsNullOrEmpty(numeral)) { return ""; }
                // The range starts at U+0021, so spaces, tabs and other control characters are
                // removed along with non-ASCII ones: "1 234,50" gives "1234,50".
                return Regex.Replace(numeral, @"[^\u0021-\u007F]", "").Trim();
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, numeral);
                throw;
            }
        }

        /// <summary>
        /// Each call adds one more handler, and only null values are changed.
        /// </summary>
        public static void AplicarDisplayMember(this LookUpEditBase lkEdit)
        {
            try
            {
                lkEdit.CustomDisplayText += delegate (object o, CustomDisplayTextEventArgs c)
                {
                    // A non-null value keeps the editor's own display text. A null value shows an
                    // empty field.
                    if (c.Value == null) c.DisplayText = "";
                }; //Exibe valor amigável
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, lkEdit);
                throw;
            }
        }

        /// <summary>
        /// Same null-to-empty rule for a repository item, applied to each in-place editor built
        /// from it.
        /// </summary>
        public static void AplicarDisplayMember(this DevExpress.XtraEditors.Repository.RepositoryItemPopupBase lkEdit)
        {
            try
            {
                lkEdit.CustomDisplayText += (o, cp) =>
                {
                    if (cp.Value == null) cp.DisplayText = "";
                };
            }
            catch (Exception erro)
            {
                Auxiliar.LogFalha(erro, lkEdit);
                throw;
            }
        }
    }
}
