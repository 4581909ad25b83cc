using System.Security.Cryptography.X509Certificates;

namespace Gestor.Classes
{
    /// <summary>
    /// Os certificados digitais do repositório pessoal do usuário (frmEmpresa os lista para a escolha).
    /// </summary>
    public static class CertificadoDigital
    {
        public static X509Certificate2Collection ListarCertificados()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                return store.Certificates;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
