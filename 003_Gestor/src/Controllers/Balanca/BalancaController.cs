/*
 * Reads every row of gestor_balanca.auto_config into BalancaAutoConfig objects through Dapper,
 * using the connection held by the base controller.
 */
using Gestor.Models.Balanca;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace Gestor.Controllers.Balanca
{
    public class BalancaController : Gestor.Controllers.Core.CRUDController
    {
        public BalancaController()
        {

        }

        public System.Collections.Generic.IEnumerable<Gestor.Models.Balanca.BalancaAutoConfig> ListaBalancaAutoConfig()
        {
            // The column list holds one name per public property of BalancaAutoConfig, so each
            // property must exist as a column in that table.
            var propertyInfo = typeof(Gestor.Models.Balanca.BalancaAutoConfig).GetProperties();
            string propertyLeitStr = string.Join(", ", propertyInfo.Select(p => p.Name));

            string strSql = "SELECT " + propertyLeitStr + " FROM gestor_balanca.auto_config";

            return this.conexao.Query<Gestor.Models.Balanca.BalancaAutoConfig>(strSql);
        }
    }
}
