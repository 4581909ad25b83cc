using System;
using System.Configuration;
using System.Diagnostics;

namespace Cybevia.License
{
    public static class LicencaUtil
    {
        /// <summary>Abre no navegador a conta do cliente (endereço em UrlContaLicenca).</summary>
        public static void AbrirConta()
        {
            var url = ConfigurationManager.AppSettings["UrlContaLicenca"];
            if (string.IsNullOrEmpty(url))
                throw new Exception("Endereço da conta não configurado.");
            Process.Start(url);
        }
    }
}
