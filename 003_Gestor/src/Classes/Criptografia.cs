namespace Gestor.Encryption
{
    /// <summary>
    /// Decifra o número de série do certificado: é Gestor.Criptografia (CryptoExt).
    /// </summary>
    public static class Criptografia
    {
        public static string Decriptar(string texto) { return Gestor.Criptografia.Descriptografar(texto); }
    }
}
