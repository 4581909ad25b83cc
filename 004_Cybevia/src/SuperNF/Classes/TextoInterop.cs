using System.Text;

namespace SuperNF.Classes
{
    public static class TextoInterop
    {
        // Corrige mojibake de UTF-8 interpretado antes como ANSI/1252.
        public static string CorrigirMojibakeUtf8(string texto)
        {
            // Null and empty input are returned as given.
            if (string.IsNullOrEmpty(texto))
                return texto;

            // Se houver caracteres alem de 255, o texto ja esta Unicode real.
            // Nesse caso nao tentamos converter, pois poderia degradar a informacao.
            foreach (char c in texto)
                if (c > 255)
                    return texto;

            byte[] bytes;
            // 28591 = ISO-8859-1 / Latin-1
            bytes = Encoding.GetEncoding(28591).GetBytes(texto);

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
