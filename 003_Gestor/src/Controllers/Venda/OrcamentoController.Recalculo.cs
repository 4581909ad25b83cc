/*
 * Recomputes a quote's totals from its item rows and saves them. Items are summed in SQL, then the
 * quote-level discount, surcharge and amount paid are applied, and the result is written through
 * OrcamentoRepository.UpdateRecalculo using the caller's transaction when one is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controllers.Financeiro;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;
using Gestor.Properties;
using Dapper;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        public void RecalcularOrcamento(Orcamento orcamento, IDbTransaction transacao = null, IDbConnection conexao = null)
        {
            if (conexao == null)
            {
                conexao = GetConnection();
            }

            var status = (string)ErrorVerificadorController.Enums.Status.Aguardando;
            var aprovado = (string)ErrorVerificadorController.Enums.Status.Aprovado;
            // Only rows not deleted with status Aguardando or Aprovado count, and COALESCE makes
            // null amounts count as zero.
            var query = new[]
            {
                "SELECT SUM(COALESCE((valor_unitario * quantidade),0)) as valor_total",
                ",SUM(COALESCE(desconto,0)) as desconto",
                "from orcamento_itens WHERE id_orcamento=@Id_Orcamento AND deletado=0 AND  status in (",
                status,
                ",",
                aprovado,
                ");"
            };
            var sql = String.Concat(query);

            // The quote object supplies @Id_Orcamento as the parameter.
            var query1 = conexao.Query(sql, orcamento, transacao).FirstOrDefault();

            if (query1 != null)
            {
                orcamento.valor = query1.valor_total;
                // With item discounts 10, desconto_money 5, valor 100, acrecimo 20 and valor_pago
                // 30, desconto is 15, total is 105 and valor_restante is 75.
                orcamento.desconto = query1.desconto + orcamento.desconto_money;
                orcamento.total = orcamento.valor + orcamento.acrecimo - orcamento.desconto;
                orcamento.valor_restante = orcamento.total - orcamento.valor_pago;
                conexao.Execute(OrcamentoRepository.UpdateRecalculo, orcamento, transacao, Settings.Default.dbCommandTimeout);
            }
        }
    }
}
