/*
 * Calls a REST API whose base URL, version, JWT and API key come from the stored configuration,
 * and queries SharpBal endpoints. Requests from InicializarRequest carry the bearer JWT, JSON
 * content type, the configured API key and an encrypted company serial. The SharpBal lookups build
 * a full URI, send it through ConsultarApiKeyEConsumerToken with a caller-supplied key, and
 * convert the returned JSON with Converters.JsonParaObj.
 */
using Gestor.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SharpBalClasses2023.Retorno;
using SharpBalClasses2023.retorno.sucesso;
using SharpBalClasses2023.retorno.sucesso.propostas.vendaparcelada;
using System;

namespace Gestor.Implementations.RestApi
{
    public class RestApi : IRestApi
    {
        /// <summary>
        /// Read from configuration once, when each instance is created.
        /// </summary>
        public DadosApi Api = GenericExtensions.GetConfiguracoes().DadosRestApi;

        public RestClient InicializarClient()
        {
            var client = new RestClient(this.Api.Url);
            return client;
        }

        public RestRequest InicializarRequest(string endpoint, Method metodo = Method.POST)
        {
            // The client uses Api.Url as its base, while this resource path is built from Api.Uri
            // and Api.Versao.
            var url = this.EnderecoBase(endpoint);
            var request = new RestRequest(url, metodo);
            request.AddHeader("Authorization", "Bearer " + this.Api.JWT);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Api-Key", this.Api.ApiKey);
            request.AddHeader("Consumer-Temporaire-Token", Settings.Default.empresaSerial.ObterSerialEmpresaCriptografado());

            return request;
        }

        public string EnderecoBase(string pEndpoint ="") {
            // E.g. Uri "base", Versao "v1", endpoint "clientes" gives "base/v1/clientes"; the
            // default empty endpoint leaves a trailing slash.
            return $"{this.Api.Uri}/{this.Api.Versao}/{pEndpoint}";
        }

        public ClienteApiSharpBalRetorno ObterClienteApiSharpBal(string pSharpBalURI, string pSharpBalKey, int pTenantKey, string pCnpj)
        {
            // E.g. CNPJ "123" and tenant 7 give "{pSharpBalURI}/clientes-api/123/7".
            var uriFinal = $"{pSharpBalURI}/clientes-api/{pCnpj}/{pTenantKey}";

            string conteudoRetorno = this.ConsultarApiKeyEConsumerToken(pSharpBalKey, uriFinal, Method.GET);

            return Converters.JsonParaObj<ClienteApiSharpBalRetorno>(conteudoRetorno);
        }

        public PropostaVendaParceladaArquivosRetorno ConsultarFotoPropostasVendasParceladasItens(string pSharpBalURI, string pSharpBalKey, ulong pPropostaItemAssociacaoID, string pTipoFotoAdesao)
        {
            // The item id goes in the path; tipo selects the photo and formato=base64 asks for the
            // file as base64 text.
            var uriFinal = $"{pSharpBalURI}/propostas-vendas-parceladas-itens/{pPropostaItemAssociacaoID}?tipo={pTipoFotoAdesao}&formato=base64";

            string conteudoRetorno = this.ConsultarApiKeyEConsumerToken(pSharpBalKey, uriFinal, Method.GET);

            return Converters.JsonParaObj<PropostaVendaParceladaArquivosRetorno>(conteudoRetorno);
        }

        public string ConsultarApiKeyEConsumerToken(string key, string uri, Method metodo)
        {

            // The whole URI is the client base and the request has no resource, so the call goes
            // to that URI exactly.
            var client = new RestClient(uri);
            var request = new RestRequest(metodo);
            request.AddHeader("Authorization", "Bearer " + this.Api.JWT);
            request.AddHeader("Content-Type", "application/json");
            // Uses the caller's key instead of the configured Api.ApiKey; the other headers match
            // InicializarRequest.
            request.AddHeader("Api-Key", key);
            request.AddHeader("Consumer-Temporaire-Token", Settings.Default.empresaSerial.ObterSerialEmpresaCriptografado());
           
            IRestResponse response = client.Execute(request);

            // Only the body text is returned; status and headers are dropped before the callers
            // parse it.
            return response.Content;
        }
    }
}
