using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using System.Collections.Generic;
using System.Data;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        /// <summary>
        /// Gera o boleto das contas a receber na conta corrente: cada uma recebe a conta do boleto e o
        /// próximo nosso número dela (o maior já gerado na conta, ou o último informado na conta, mais um),
        /// gravados na transação de quem chama (nosso número e conta não são gravados pelo Save).
        /// </summary>
        public List<Receber> GerarBoleto(List<Receber> listaReceber, ContaCorrente contaCorrente, IDbTransaction transacao = null)
        {
            var conexao = transacao?.Connection ?? Connection;

            foreach (var receber in listaReceber)
            {
                long numero = conexao.ExecuteScalar<long?>("SELECT MAX(CAST(nosso_numero AS UNSIGNED)) FROM receber WHERE conta_boleto_id = @Id", new { contaCorrente.Id }, transacao) ?? 0;
                if (numero == 0)
                    long.TryParse(contaCorrente.UltimoNossoNumero, out numero);

                receber.NossoNumero = (numero + 1).ToString();
                receber.ContaBoletoId = contaCorrente.Id;
                conexao.Execute("UPDATE receber SET nosso_numero = @NossoNumero, conta_boleto_id = @ContaBoletoId WHERE id = @Id", new { receber.NossoNumero, receber.ContaBoletoId, receber.Id }, transacao);
            }

            return listaReceber;
        }
    }
}
