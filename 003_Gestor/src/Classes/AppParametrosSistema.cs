using Gestor.Controllers.Core;
using Gestor.Controllers.Sistema;
using Gestor.Models.Estoque;

namespace Gestor
{
    /// <summary>
    /// Parâmetros do sistema lidos da configuração da empresa em uso.
    /// </summary>
    public static class AppParametrosSistema
    {
        public static class Vendas
        {
            /// <summary>
            /// Produto da taxa de serviço dos pedidos (null quando a configuração não tem).
            /// </summary>
            public static Produto ProdutoTaxaServico
            {
                get
                {
                    var id = ConfiguracaoController.GetConfiguracao(AcessoDados.EmpresaId)?.PedidoProdutoTaxaServicoId;
                    return id == null ? null : new CRUDController().Get<Produto>(id.Value);
                }
            }
        }
    }
}
