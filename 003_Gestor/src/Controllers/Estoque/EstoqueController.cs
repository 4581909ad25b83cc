/*
 * Changes a product's stock by running the sp_movimentar_estoque stored procedure through Dapper
 * with a product id and a signed quantity, optionally inside a caller's transaction.
 */
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Padrao;
using System.Data;

namespace Gestor.Controllers.Estoque
{
    public class EstoqueController : CRUDController
    {
        public EstoqueController() : base()
        {

        }
        public void MovimentarEstoque(int produtoId, decimal qtdMov, IDbTransaction transacao = null)
        {
            // Passing transacao lets the movement commit or roll back with the caller's other
            // writes; with null, Dapper runs the call outside any transaction.
            CDbConnection.GetInstance().Execute("sp_movimentar_estoque",
                new
                {
                    prd_vMovEstoque = qtdMov,
                    prd_vProdutoId = produtoId
                },
            transacao, commandType: CommandType.StoredProcedure);
        }
    }
}
