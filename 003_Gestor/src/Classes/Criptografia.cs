namespace Gestor
{
    /// <summary>
    /// Criptografia de senhas e números de série sob o nome que as telas usam: é a de CryptoExt.
    /// </summary>
    public static class Criptografia
    {
        public static string Criptografar(string texto) { return texto.Encrypt(); }
        public static string Descriptografar(string texto) { return texto.Decrypt(); }
        public static string Decriptar(string texto) { return texto.Decrypt(); }
    }
}

namespace Gestor.Encryption
{
    public static class Criptografia
    {
        public static string Decriptar(string texto) { return Gestor.Criptografia.Decriptar(texto); }
    }
}
