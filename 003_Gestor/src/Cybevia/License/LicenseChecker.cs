using System;
using Cybevia.LicenseServer;

namespace Cybevia.License
{
    public class LicenseRequest
    {
        public string MachineName { get; set; }
        public string Version { get; set; }
        public string ProductCode { get; set; }
        public string Document { get; set; }
    }

    public class LicenseResponse
    {
        public bool IsLicensed { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Consulta a licença no servidor: avisa OnLicensed quando licenciado, OnLocked quando o
    /// servidor a recusa e OnError quando a consulta falha.
    /// </summary>
    public class LicenseChecker
    {
        public event Action<LicenseResponse> OnLicensed;
        public event Action<LicenseResponse> OnLocked;
        public event Action<string> OnError;

        public void Check(LicenseRequest request)
        {
            var response = new LicenseResponse();
            try
            {
                string mensagem;
                response.IsLicensed = ServidorLicenca.Consultar(request.ProductCode, request.Document, request.MachineName, request.Version, out mensagem);
                response.Message = mensagem;
            }
            catch (Exception ex)
            {
                OnError?.Invoke(ex.Message);
                return;
            }
            if (response.IsLicensed)
                OnLicensed?.Invoke(response);
            else
                OnLocked?.Invoke(response);
        }
    }
}
