using System.Globalization;
using System.Text;

namespace Gestor.Controllers.Core
{
    public static class CrudUtils
    {
        /// <summary>
        /// The text without its accents: "São João" gives "Sao Joao".
        /// </summary>
        public static string RemoveAccents(this string texto)
        {
            if (texto == null)
                return null;
            var sb = new StringBuilder();
            foreach (var c in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
