/*
 * Returns one promotion's rows from promocao_item through an unbuffered Dapper query, so the rows
 * are read while the caller enumerates the result.
 */
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Estoque;
using Gestor.Padrao;
using System.Collections.Generic;

namespace Gestor.Controllers.Estoque
{
    public class PromocaoController : CRUDController
    {
        public PromocaoController() : base()
        {

        }
        public IEnumerable<PromocaoItem> CarregarListaItens(int id)
        {
            string strSql = Ps.Dp + @"SELECT * FROM promocao_item AS pri
                WHERE pri.pri_vPromocaoId =@pri_vPromocaoId";
            return CDbConnection.GetInstance().
                Query<PromocaoItem>(strSql, new { pri_vPromocaoId = id }, buffered: false);
        }
    }
}
