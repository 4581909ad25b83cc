using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using Gestor.Dto.Core;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Gestor.Models.Core;
using Gestor.Atributos;
using Gestor.Dto;
using Gestor.Controllers.Core;
using Gestor.Models;

namespace Gestor.Controllers.Core
{
    public static class RestController
    {
        private static RestClient restClient;
        private static string restClientToken;
        /// <summary>
        /// Each call returns a new client with no default headers; Autenticar relies on this so the
        /// login request carries no bearer token.
        /// </summary>
        private static RestClient CreateRestClient() => new RestClient("https://api.example:4466/");

        /// <summary>
        /// Builds the shared client on first use and again whenever the bearer token changes; the
        /// timeout is read each time the client is built.
        /// </summary>
        private static RestClient Client()
        {
            string token = AutenticarController.RecuperatToken();
            if (restClient == null || restClientToken != token)
            {
                restClient = CreateRestClient();
                restClientToken = token;
                restClient.AddDefaultHeader("Authorization", $"Bearer {token}");
                // Timeout in milliseconds: 160000 (160 s) when the test environment flag is set,
                // otherwise 450000 (7.5 min).
                restClient.Timeout = Empresas.Default.usa_ambiente_testes ? 160000 : 450000;
            }
            return restClient;
        }

        /// <summary>
        /// Obtêm o endpoint para um determinado tipo de classe.
        /// </summary>
        /// <param name="tipoObjeto">Tipo do objeto para o qual se deseja obter o endpoint.</param>
        /// <returns>Retorna a URL do endpoint correspondente ao tipo de objeto.</returns>
        /// <exception cref="Exception">Lança uma exceção se o tipo de objeto não estiver marcado com o atributo Endpoint.</exception>
        public static string GetEndpoint(Type tipoObjeto)
        {
            // The endpoint comes from the EndpointAttribute on the type itself, so every model
            // used with the methods below must carry that attribute or the call fails before any
            // request is sent.
            var atributoEndpoint = ReflectionExt.GetAtributoClasse<EndpointAttribute>(tipoObjeto);
            if (atributoEndpoint == null)
            {
                throw new Exception(string.Concat("A classe informada ", tipoObjeto.ToString(), " não foi marcada com atributo Endpoint"));
            }
            else
            {
                return atributoEndpoint.Endereco;
            }
        }

        /// <summary>
        /// Obtêm o endpoint para um determinado tipo de classe T.
        /// </summary>
        /// <typeparam name="T">Tipo do objeto para o qual se deseja obter o endpoint.</typeparam>
        /// <returns>Retorna a URL do endpoint correspondente ao tipo de objeto.</returns>
        public static string GetEndpoint<T>() => GetEndpoint(typeof(T));

        /// <summary>
        /// Método para autenticação em um sistema.
        /// </summary>
        /// <param name="usuario">Nome de usuário para autenticação.</param>
        /// <param name="senha">Senha do usuário para autenticação.</param>
        /// <param name="db">Identificação do banco de dados onde será autenticado o usuário.</param>
        /// <returns>Retorna um objeto AutenticacaoResponseDto contendo as informações retornadas pela autenticação.</returns>
        public static AutenticacaoResponseDto Autenticar(string usuario, string senha, string db)
        {
            RestRequest request = new RestRequest("api/Login", Method.POST);
            request.AddJsonBody(new { Usuario = usuario, Senha = senha, db = db });
            // Uses a fresh client instead of Client(), so logging in does not create the shared
            // client before a token exists.
            IRestResponse response = CreateRestClient().Execute(request);
            // Only transport errors throw here; an HTTP error status still reaches deserialization
            // with whatever body the server sent.
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }

            return JsonConvert.DeserializeObject<AutenticacaoResponseDto>(response.Content);
        }

        public static object Get(Type tipoObjeto, int id)
        {
            string endpoint = GetEndpoint(tipoObjeto);
            // Unlike the list methods, single-record paths are prefixed with "api/", e.g. endpoint
            // "Clientes" and id 5 give "api/Clientes/5".
            RestRequest request = new RestRequest($"api/{endpoint}/{id}", Method.GET);
            var resposta = Client().Execute(request);
            // The status code is not checked, so an error body is deserialized as the requested
            // type or yields null.
            return JsonConvert.DeserializeObject(resposta?.Content, tipoObjeto);
        }

        /// <summary>
        /// The cast throws if deserialization produced an object that is not a T; a null result
        /// casts to T only when T is a reference type.
        /// </summary>
        public static T Get<T>(int id) => (T)Get(typeof(T), id);


        /// <summary>
        /// Deleta um registro no sistema.
        /// </summary>
        /// <param name="registro">Registro a ser deletado.</param>
        /// <returns>Retorna um objeto do tipo <see cref="ResultDto"/> contendo o resultado da operação.</returns>
        public static ResultDto Delete(ModeloBase registro)
        {
            // The path uses the runtime type of the record, so a subclass is deleted through its
            // own endpoint, not ModeloBase's.
            RestRequest request = new RestRequest($"api/{GetEndpoint(registro.GetType())}/{registro.Id}", Method.DELETE);
            var resposta = Client().Execute(request);
            return JsonConvert.DeserializeObject<ResultDto>(resposta.Content);
        }

        /// <summary>
        /// Método para obter dados genéricos de um tipo específico, utilizando uma consulta REST.
        /// </summary>
        /// <typeparam name="T">Tipo genérico a ser retornado.</typeparam>
        /// <param name="parametros">Parâmetros opcionais para filtrar os dados.</param>
        /// <returns>Retorna os dados do tipo genérico especificado.</returns>
        public static T Get<T>(List<RestSharp.Parameter> parametros = null)
        {
            // The endpoint is used as given, without the "api/" prefix added by Get(Type, int) and
            // Delete.
            RestRequest request = new RestRequest(GetEndpoint<T>(), Method.GET);
            if (parametros != null)
            {
                if (parametros.Count > 0)
                {
                    foreach (RestSharp.Parameter item in parametros)
                    {
                        request = (RestRequest)request.AddParameter(item);
                    }
                }
            }
            var resposta = Client().Execute(request);
            return JsonConvert.DeserializeObject<T>(resposta?.Content);
        }

        /// <summary>
        /// Executa uma operação Post e retorna o resultado em formato de objeto T.
        /// </summary>
        /// <param name="endpoint">Caminho da API à qual a operação será enviada.</param>
        /// <param name="parametros">Objeto contendo os parâmetros da requisição POST (opcional).</param>
        /// <returns>Retorna o resultado da requisição POST em formato de objeto T.</returns>
        public static T PostAsResult<T>(string endpoint, object parametros = null)
        {
            RestRequest request = new RestRequest(endpoint, Method.POST);
            if (parametros != null)
            {
                request.AddJsonBody(parametros);
            }
            var resposta = Client().Execute(request);
            return JsonConvert.DeserializeObject<T>(resposta.Content);
        }

        /// <summary>
        /// Executa uma operação Post e retorna o resultado em formato de objeto T.
        /// </summary>
        /// <param name="parametros">Objeto contendo os parâmetros da requisição POST.</param>
        /// <returns>Retorna o resultado da requisição POST em formato de objeto T.</returns>
        public static T PostAsResult<T>(object parametros) => PostAsResult<T>(GetEndpoint<T>(), parametros);
        public static List<T> GetAll<T>(string endpoint, List<RestSharp.Parameter> parametros = null)
        {
            // No method is given, so the request uses RestSharp's default, GET.
            RestRequest request = new RestRequest(endpoint);
            if (parametros != null)
            {
                if (parametros.Count > 0)
                {
                    foreach (RestSharp.Parameter item in parametros)
                    {
                        request = (RestRequest)request.AddParameter(item);
                    }
                }
            }
            var resposta = Client().Execute(request);
            // Any status other than 200 throws with just the status name; a 204 or 201 counts as
            // failure here.
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception(resposta.StatusCode.ToString());
            }
            else
            {
                // Reached only for a 200 response, so transport errors that produce no status
                // surface through the status check above instead.
                if (resposta.ErrorException != null)
                {
                    throw resposta.ErrorException;
                }
            }
            return JsonConvert.DeserializeObject<List<T>>(resposta.Content);
        }

        public static List<T> GetChilds<T>(int parentId, List<RestSharp.Parameter> parametros)
        {
            // Child lists are read from "<endpoint>/Parent/<id>", e.g. "Itens/Parent/12".
            return GetAll<T>($"{GetEndpoint<T>()}/Parent/{parentId}", parametros);
        }

        public static List<T> GetAll<T>(List<RestSharp.Parameter> parametros = null)
            => GetAll<T>(GetEndpoint<T>(), parametros);

        public static T Salvar<T>(T registro, int parentId = 0)
        {
            string endpoint = GetEndpoint<T>();
            // A parentId of zero or below saves through the plain endpoint; a positive one targets
            // the parent's child path.
            if (parentId > 0)
            {
                endpoint = $"{endpoint}/Parent/{parentId}";
            }
            
            // Saving always uses PUT for both new and existing records.
            RestRequest request = new RestRequest(endpoint, Method.PUT);
            request.AddJsonBody(registro);
            var resposta = Client().Execute(request);
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // The exception message carries the status and the raw response body so the
                // server's error text reaches the user.
                throw new Exception(string.Concat($"Status da requisição: {resposta.StatusCode}\r\n", resposta.Content));
            }
            return JsonConvert.DeserializeObject<T>(resposta.Content);
        }
    }
}
