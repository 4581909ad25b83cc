/*
 * Looks up an EAN code in an external product catalogue with an HTTP GET. The request carries the
 * configured company's CNPJ/CPF digits and the code. On status 200 it returns the deserialized
 * result; transport failures are rethrown as they are.
 */
using Gestor.Classes.CatalogoProduto;
using Gestor.Classes.WebService;
using Gestor.Controllers.Core;
using Newtonsoft.Json;
using RestSharp;
using System;

namespace Gestor.Controllers.Estoque
{
    public class CatalogoProdutoController : CRUDController
    {
        public CatalogoProdutoController() { }

        public ResponseResult<ConsultaEANResult> ConsultarEAN(string ean)
        {
            var url = Funcoes.LerSetting("Link_ConsultaEAN");
            url = $"{url}?cnpjusuario={AppInfo.Configuracao.CNPJ_CPF.SomenteNumeros()}&ean={ean}";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            var response = client.Execute<ResponseResult<ConsultaEANResult>>(request);

            if (response.ErrorException != null)
                throw response.ErrorException;

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Data;

            // Reached for any status other than 200. The service's error message is appended only
            // when the response body deserialized and holds one.
            throw new Exception("Erro ao consultar o EAN no catalago de produtos. " +
                Environment.NewLine +
                response.Data?.Error?.Message);
        }
    }
}
