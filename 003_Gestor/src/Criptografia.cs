namespace Gestor
{
    /// <summary>
    /// Senhas dos funcionários e do certificado, cifradas e decifradas por CryptoExt.
    /// </summary>
    public static class Criptografia
    {
        public static string Criptografar(string texto)
        {
            return texto.Encrypt();
        }

        public static string Descriptografar(string texto)
        {
            return texto.Decrypt();
        }
    }
}
