using System.Text;

namespace SuperNF.Classes
{
    public static class TextoInterop
    {
        // Caracteres que o Windows-1252 atribui aos bytes 0x80-0x9F (indice = byte - 0x80).
        private const string Cp1252Altos =
            "\u20AC\u0081\u201A\u0192\u201E\u2026\u2020\u2021\u02C6\u2030\u0160\u2039\u0152\u008D\u017D\u008F" +
            "\u0090\u2018\u2019\u201C\u201D\u2022\u2013\u2014\u02DC\u2122\u0161\u203A\u0153\u009D\u017E\u0178";

        // Corrige mojibake de UTF-8 interpretado antes como ANSI/1252.
        public static string CorrigirMojibakeUtf8(string texto)
        {
            // Null and empty input are returned as given.
            if (string.IsNullOrEmpty(texto))
                return texto;

            // Se houver caracteres alem de 255 que nao vem do Windows-1252, o texto ja esta Unicode real.
            // Nesse caso nao tentamos converter, pois poderia degradar a informacao.
            foreach (char c in texto)
                if (c > 255 && Cp1252Altos.IndexOf(c) < 0)
                    return texto;

            byte[] bytes;
            // 28591 = ISO-8859-1 / Latin-1
            bytes = Encoding.GetEncoding(28591).GetBytes(texto);
            for (int i = 0; i < texto.Length; i++)
                if (texto[i] > 255)
                    bytes[i] = (byte)(0x80 + Cp1252Altos.IndexOf(texto[i]));

            // Latin-1 maps chars 0-255 one-to-one to bytes, so this recovers the misread bytes:
            // "Ã©" becomes C3 A9, which decodes to "é".
            try
            {
                // throwOnInvalidBytes = true evita transformar bytes invalidos em chars ruins
                return new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                // Input that is not valid UTF-8, such as correct "é" (byte E9), is returned
                // unchanged.
                return texto;
            }
        }
    }
}
