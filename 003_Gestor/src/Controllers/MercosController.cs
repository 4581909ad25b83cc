/*
 * Pulls record lists from a paginated REST API, sending the company and application token headers
 * held on the instance with every request. Each typed GetAll method passes an endpoint path and a
 * label to the generic GetAsync. GetAsync walks the pages by using the last record's change time
 * as the ultima_alteracao_min filter for the next request, deserializes each JSON array with
 * Newtonsoft and concatenates the results. URL and both tokens must be set before any call. Failed
 * responses are recorded in Erros; throttled requests are waited out and retried, and other
 * failures throw.
 */
using Gestor.Modelos.Mercos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Gestor.Controllers
{
    public class MercosController
    {
        
        private string _CompanyToken;
        public string CompanyToken {
        get =>  _CompanyToken;
        set => _CompanyToken = value; 
        }


        private string _ApplicationToken ;
        public string ApplicationToken
    {
        get {return _ApplicationToken;}
        set { _ApplicationToken = value; }
    }

            private string _URL;
            public string URL
        {
        get {return _URL;}
        set { _URL = value; }
    }

        /// <summary>
        /// Collects one message per failed request in GetAsync, including throttled requests that
        /// are later retried; nothing here clears it, so it grows across calls on the same
        /// instance.
        /// </summary>
        private List<string> _Erros = new List<string>();
        public List<string> Erros
        {
        get {return _Erros;}
        set { _Erros = value; }
    }

    

    
    /// <summary>
    /// Sends one GET for the product list as a connectivity check, returning nothing on success and
    /// throwing with the status code and body otherwise; the body is read before the status check
    /// so it can go into the message.
    /// </summary>
    public async Task TesteAsync()
    {
        Uri url = new Uri(this.URL);
        using (System.Net.Http.HttpClient httpClient = new HttpClient { BaseAddress = url })
        {
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("CompanyToken", this.CompanyToken);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("ApplicationToken", this.ApplicationToken);
        
            using (HttpResponseMessage resposta = await httpClient.GetAsync("/api/v1/produtos"))
            {
                var resposta2 = await resposta.Content.ReadAsStringAsync();
                if (!resposta.IsSuccessStatusCode)
                    throw new Exception($"Status: {resposta.StatusCode}. Resposta: " + resposta2);
            }
        }
    }



     /// <summary>
     /// endpoint is a path relative to URL, modelo only labels error messages, and a null
     /// ultimaAlteracao starts without a change-time filter. T must derive from ModeloPadraoMercos
     /// whenever the paging headers allow another page, because the next request is built from the
     /// last item's UltimaAlteracao.
     /// </summary>
     public async Task<List<T>> GetAsync<T>(string endpoint, string modelo, DateTime? ultimaAlteracao)
{
    List<T> todosDados = new List<T>();

    Uri url = new Uri(this.URL);
    System.Net.Http.HttpClient httpClient = new HttpClient();
    httpClient.BaseAddress = url;
    // Add validates header values, unlike TryAddWithoutValidation in TesteAsync, so a malformed
    // token throws here rather than being sent.
    httpClient.DefaultRequestHeaders.Add("ApplicationToken", this.ApplicationToken);
    httpClient.DefaultRequestHeaders.Add("CompanyToken", this.CompanyToken);

    bool continuar = true;
    string url_ult_alt = endpoint;

    int paginaAtual = 0;
    if (ultimaAlteracao != null)
    {
        // The timestamp uses the invariant culture and is escaped, so its space and colons go out
        // as %20 and %3A.
        url_ult_alt =  $"{endpoint}?ultima_alteracao_min={Uri.EscapeDataString(ultimaAlteracao?.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) ?? string.Empty)}";
    }

    // Each pass requests one page; a non-empty page stops the walk unless x-total-count is above
    // zero, x-limit is present and x-qty is above zero.
    do
    {
        HttpResponseMessage resposta = await httpClient.GetAsync(url_ult_alt);
        if (resposta.IsSuccessStatusCode)
        {
            //ler o conteudo
            var teste = await resposta.Content.ReadAsStringAsync(); 

            try
            {
                
                var dados = JsonConvert.DeserializeObject<List<T>>(teste);
                if(dados != null)
                {
                    // An empty array ends the walk.
                    if (dados.Any())
                    {
                        todosDados.AddRange(dados.ToList());

                        // Verifica os cabeçalhos de paginação
                        var numerodeitens = resposta.Headers.FirstOrDefault(h => h.Key?.ToLower() == "x-qty");
                        var linkAtual = resposta.Headers.FirstOrDefault(h => h.Key?.ToLower() == "x-limit");
                        var paginasTotais = resposta.Headers.FirstOrDefault(h => h.Key?.ToLower() == "x-total-count");

                        int paginasTotaisInt = 0;
                        // An absent x-total-count leaves the count at 0, which stops paging; a
                        // non-numeric value throws and is rewrapped by the catch below.
                        if(paginasTotais.Value != null)
                        {
                            paginasTotaisInt = Convert.ToInt32(paginasTotais.Value.FirstOrDefault());
                        }
                        if(paginasTotaisInt > 0)
                        {
                            if (!string.IsNullOrEmpty(linkAtual.Key))
                            {
                                // A missing x-qty header gives a null string, which
                                // Convert.ToInt32 turns into 0, so paging stops.
                                int linkAtualInt = Convert.ToInt32(linkAtual.Value?.FirstOrDefault());
                                int numerodeitensInt = Convert.ToInt32(numerodeitens.Value?.FirstOrDefault());

                                if (numerodeitensInt > 0)
                                {
                                    var x = dados.LastOrDefault() as ModeloPadraoMercos;
                                    // The last item's UltimaAlteracao is the lower bound for the next
                                    // page, so the list must come ordered by change time. A T that
                                    // is not a ModeloPadraoMercos throws here and is rewrapped
                                    // below with the model name.
                                    DateTime? ultimaAlteracao2 = x == default ? throw new Exception("Modelo não suportado") : x.UltimaAlteracao;
                                    continuar = numerodeitensInt > 0;
                                    url_ult_alt = endpoint + $"?ultima_alteracao_min={Uri.EscapeDataString(ultimaAlteracao2?.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) ?? string.Empty)}";
                                }
                                else
                                {
                                    continuar = false;
                                }
                            }
                            else
                            {
                                continuar = false;
                            }
                        }
                        else
                        {
                            continuar = false;
                        }
                    }
                    else
                    {
                        continuar = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Parsing errors, header conversion errors and the unsupported-model check all
                // land here, so the message names the model and carries the full inner exception
                // text.
                throw new Exception("Erro ao deserealizar o JSON para " + modelo + ": " + ex.ToString());
            }

        }
        else
        {
            var content = await resposta.Content.ReadAsStringAsync();
            string jsonString = "Erro ao executar o request para " + modelo + ". " + $"Status: {resposta.StatusCode}. Resposta: " + content + " URL: " + url_ult_alt;
            Erros.Add(jsonString);
            // Only a reason phrase containing the throttling text leads to a retry; any other
            // failure throws after being logged.
            if (resposta.ReasonPhrase.ToLowerInvariant().Contains("limite de requisições atingido"))
            {
                var responseJson = Newtonsoft.Json.JsonConvert.DeserializeObject<ThrottlingResponseMercos>(content);
                if(responseJson !=null)
                {
                    // The wait is given in seconds: TempoAtePermitirNovamente of 5 gives espera
                    // 5000 and a 5 second delay, after which the same url_ult_alt is requested
                    // again.
                    int espera = Convert.ToInt32(responseJson.TempoAtePermitirNovamente) * 1000;
                    if(espera>1)
                    {

                        await Task.Delay(espera);
                        continuar = true;
                        // In a do-while, continue jumps to the condition, which was just set true,
                        // so the loop repeats.
                        continue;
                    }
                   
                }
            }
            else
            {
                throw new Exception(jsonString);
            }
        }
    } while (continuar);
    

    // Pages appear in request order, each appended after the previous one.
    return todosDados;
}


/// <summary>
/// Each GetAll wrapper fixes the endpoint path and the label used in error messages and passes
/// ultimaAlteracao through unchanged.
/// </summary>
public async Task<List<ProdutoMercos>> GetAllProdutos(DateTime? ultimaAlteracao)
        {
            return await this.GetAsync<ProdutoMercos>("/api/v1/produtos", "Produto", ultimaAlteracao);
        }

        public async Task<List<CondicaoPagamentoMercos>> GetAllCondicoesPagamento(DateTime? ultimaAlteracao)
        {
            return await this.GetAsync<CondicaoPagamentoMercos>("/api/v1/condicoes_pagamento", "CondicaoPagamento", ultimaAlteracao);
        }

        public async Task<List<FormaPagamentoMercos>> GetAllFormasPagamento(DateTime? ultimaAlteracao)
        {
            return await this.GetAsync<FormaPagamentoMercos>("/api/v1/formas_pagamento", "FormaPagamento", ultimaAlteracao);
        }

        public async Task<List<ClienteMercos>> GetAllClientes(DateTime? ultimaAlteracao)
        {
            return await this.GetAsync<ClienteMercos>("/api/v1/clientes", "Cliente", ultimaAlteracao);
        }

        public async Task<List<VendedorMercos>> GetAllVendedores(DateTime? ultimaAlteracao)
        {
            // Sellers are read from the users endpoint.
            return await this.GetAsync<VendedorMercos>("/api/v1/usuarios", "Vendedor", ultimaAlteracao);
        }

        public async Task<List<PedidoMercos>> GetAllPedidos(DateTime? ultimaAlteracao)
        {
            return await this.GetAsync<PedidoMercos>("/api/v1/pedidos", "Pedido", ultimaAlteracao);
        }
    }

}
