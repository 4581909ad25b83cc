using System;
using System.Security.Cryptography;
using System.Text;

namespace Cybevia.Framework.Common.Extensions
{
    public static class RSAExtension
    {
        /// <summary>
        /// Decifra um texto em base64 com a chave RSA do contêiner da máquina; texto vazio dá
        /// vazio.
        /// </summary>
        public static string Descriptografar(string textoCifrado)
        {
            if (string.IsNullOrEmpty(textoCifrado))
                return "";
            var parametros = new CspParameters { KeyContainerName = "Cybevia.Framework", Flags = CspProviderFlags.UseMachineKeyStore };
            using (var rsa = new RSACryptoServiceProvider(parametros))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(textoCifrado), false));
        }
    }
}
