/*
 * Logs in to the Delivery Much API with a password grant and calls its order and partner endpoints
 * using a bearer token. Login sends the credentials, reads the returned JWT's "id" claim as JSON
 * and keeps the first partner id on the token. That token is cached in the static DadosToken.
 * ChamadaAPI, DadosEmpresa and Online each log in again before sending whenever the token is
 * missing or expired. Online posts the store's online status and turns a failed response into an
 * exception.
 */
using Gestor.Classes.Integracao.DeliveryMuch;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace Gestor.Controllers.Integracao
{
    public class DeliveryMuchController : Core.CRUDController
    {
        private static string UrlLogin = "https://api.deliverymuch.com.br/api/";
        private static string BaseUrl = "https://api.deliverymuch.com.br/api/";

        /// <summary>
        /// Static, so one token is shared by every instance; it is renewed by a new login once
        /// the expiry in its JWT has passed.
        /// </summary>
        private static DMToken DadosToken { get; set; }

        public DeliveryMuchController() { }

        /// <summary>
        /// Any empty or whitespace argument is replaced by the matching stored credential, so
        /// calling with no arguments logs in with the system account. It returns the token with
        /// IdMarketplace filled in.
        /// </summary>
        public DMToken Login(string clientId = "", string clientSecret = "", string usuario = "", string senha = "")
        {
            var client = new RestClient(UrlLogin);
            var request = new RestRequest(Method.POST);

            if (string.IsNullOrWhiteSpace(clientId))
                clientId = DeliveryMuchSistema.ClientId;

            if (string.IsNullOrWhiteSpace(clientSecret))
                clientSecret = DeliveryMuchSistema.ClientSecret;

            if (string.IsNullOrWhiteSpace(usuario))
                usuario = DeliveryMuchSistema.Usuario;

            if (string.IsNullOrWhiteSpace(senha))
                senha = DeliveryMuchSistema.Senha;

            request.RequestFormat = DataFormat.Json;
            request.AddBody(new
            {
                grant_type = "password",
                client_id = clientId,
                client_secret = clientSecret,
                username = usuario,
                password = senha,
                scope = "*"
            });


            var response = client.Execute<DMToken>(request);

            // Data is null when the body could not be deserialized into DMToken, which leads to
            // the final throw.
            if (response.Data != null)
            {
                // The checks use ToLower, so "invalid_client" and "invalid_grant" match in any
                // case and both give the same message. Any other error code surfaces its
                // error_description instead.
                if (!string.IsNullOrWhiteSpace(response.Data.error))
                {
                    if (response.Data.error.ToLower() == "invalid_client")
                        throw new Exception("Token inválido. Chame a administração do sistema");

                    if (response.Data.error.ToLower() == "invalid_grant")
                        throw new Exception("Token inválido. Chame a administração do sistema");

                    throw new Exception(response.Data.error_description);
                }

                // The access token is only parsed here to read its claims, not validated.
                var token = new JwtSecurityTokenHandler().ReadJwtToken(response.Data.access_token);
                if (token == null)
                    throw new Exception("Não autorizado. Chame a administração do sistema.");

                var id = token.Claims.Where(c => c.Type == "id").FirstOrDefault();
                if (id == null)
                    throw new Exception("Usuário não encontrado para autenticação. Chame a administração do sistema.");

                // The "id" claim carries a JSON object that is mapped to DMEmpresa. For example,
                // partner ids [12, 40] give an IdMarketplace of 12, and an empty list throws.
                var empresa = JsonConvert.DeserializeObject<DMEmpresa>(id.Value);
                if (empresa.PartnerIds.Count() == 0)
                    throw new Exception("Empresa não vinculada à conta de análise. Chame a administração do sistema.");

                response.Data.IdMarketplace = empresa.PartnerIds.FirstOrDefault();
                return response.Data;
            }

            throw new Exception("Erro ao caputar token");
        }

        /// <summary>
        /// Requires DadosToken to be non-null; callers check for null first, and the short-circuit
        /// of || keeps this from running on null. ValidTo is DateTime.MinValue when the JWT has no
        /// expiry, and such a token is treated as never expiring.
        /// </summary>
        private static bool TokenExpirado()
        {
            var validade = new JwtSecurityTokenHandler().ReadJwtToken(DadosToken.access_token).ValidTo;
            return validade != DateTime.MinValue && validade <= DateTime.UtcNow;
        }

        /// <summary>
        /// T_RES needs a parameterless constructor so RestSharp can deserialize into it. The
        /// response is returned as is, without checking its status.
        /// </summary>
        internal IRestResponse<T_RES> ChamadaAPI<T_RES>(string baseUrl, Method method)
            where T_RES : new()
        {
            var client = new RestClient(baseUrl);
            var request = new RestRequest(method);
            // Logs in with the stored credentials when no valid token is held, like
            // DadosEmpresa and Online.
            if (DadosToken == null || TokenExpirado())
                DadosToken = Login("", "", "", "");
            request.AddHeader("Authorization", $"Bearer {DadosToken.access_token}");

            return client.Execute<T_RES>(request);
        }

        public void CriarPedido()
        {
            var urilCompleta = $"{BaseUrl}orders";
            var retorno = ChamadaAPI<DMRequisicao>(urilCompleta, Method.GET);
        }

        public void ListaPedidos()
        {
            var retorno = ChamadaAPI<DMRequisicao>($"{BaseUrl}orders", Method.GET);
        }

        public void DadosEmpresa()
        {
            // The partner URL is built from IdMarketplace, so a valid token must exist before the
            // string is formed.
            if (DadosToken == null || TokenExpirado())
                DadosToken = Login("", "", "", "");

            var retorno = ChamadaAPI<DMRequisicao>($"{BaseUrl}partners/{DadosToken.IdMarketplace}", Method.GET);
        }

        /// <summary>
        /// Envia status online para o Delivery Much
        /// </summary>
        public void Online()
        {
            if (DadosToken == null || TokenExpirado())
                DadosToken = Login("", "", "", "");

            var url = $"{BaseUrl}partners/{DadosToken.IdMarketplace}/online";

            // The request is built directly here, not through ChamadaAPI, so its response can be
            // inspected and turned into an error below.
            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", $"Bearer {DadosToken.access_token}");
            var response = client.Execute<DMRequisicao>(request);

            // On failure, the type of the first entry in errors is thrown when the body holds any.
            // Otherwise the message includes RestSharp's ErrorMessage.
            if (!response.IsSuccessful)
            {
                if (response.Data != null)
                {
                    if (response.Data.errors != null)
                    {
                        if (response.Data.errors.Count() > 0)
                        {
                            throw new Exception(response.Data.errors.FirstOrDefault().type);
                        }
                    }
                }

                throw new Exception($"Erro ao enviar status Online ({response.ErrorMessage})");
            }
        }
    }
}
