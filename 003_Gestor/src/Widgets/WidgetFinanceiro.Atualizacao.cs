/*
 * Refreshes the financial widget's totals for the selected period and its list of accounts. When a
 * period filter is set, two aggregate queries pass the filter's DataInicio and DataFim as
 * parameters, and their sums are written, formatted, into four display items.
 */
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using System.Linq;


namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
        public void Atualizar()
        {
            if(filtroPeriodo != null)
            {
                // Totals Valor and ValorPagoMora of items whose header has TipoConta 2, a Status
                // other than 3 or 4, and a date inside the period.
                var queryRegistrosPagar = @"select sum(valor) as valorSimples, sum(mora) as valorMora from ( select case when i.CabecalhoConta.Id is null then 0 else i.Valor end as valor , case when i.CabecalhoConta.Id is null then 0 else i.ValorPagoMora end as mora from ContaCorrenteItem as i join i.CabecalhoConta as c where (c.TipoConta = 2 and (i.Data >= :DataInicio and i.Data <= :DataFim) and c.Status != 3) and c.Status != 4 ) as val ";
                // The aggregate yields one row; its sums are null when nothing matches, hence the
                // fallback to 0m below.
                dynamic dataRegistrosPagar = conexao.Query<dynamic>(queryRegistrosPagar, filtroPeriodo, null, true, null, null).SingleOrDefault();
                // "0,0.00" adds group separators and two decimals, e.g. 1234.5 becomes "1,234.50"
                // in an invariant culture.
                itemValorPagar.Valor = (dataRegistrosPagar.valorSimples ?? 0m).ToString("0,0.00");
                itemMoraPagar.Valor = (dataRegistrosPagar.valorMora ?? 0m).ToString("0,0.00");

                // Only default bank accounts count; Tipo 1 balances go to debit, Tipo 0 to credit,
                // for active documents in the period.
                var queryCaixa = @"select sum(response.valorDebito) as valorDebito, sum(response.valorCredito) as valorCredito from( select case when tiposLancamento.FinanceiroContaBancaria.Tipo = 1 and dc.Ativo = true then tiposLancamento.FinanceiroSaldo.Valor else 0 end as valorDebito, case when tiposLancamento.FinanceiroContaBancaria.Tipo = 0 and dc.Ativo = true then tiposLancamento.FinanceiroSaldo.Valor else 0 end as valorCredito from DocumentoConta as dc LEFT OUTER JOIN dc.ListaSaldo as tiposLancamento LEFT OUTER JOIN tiposLancamento.FinanceiroContaBancaria where tiposLancamento.FinanceiroContaBancaria.Padrao = true and (dc.Data >= :DataInicio and dc.Data <=:DataFim)) as response";
                dynamic dataCaixa = conexao.Query<dynamic>(queryCaixa, filtroPeriodo, null, true, null, null).SingleOrDefault();
                itemDebitoCaixa.Valor = (dataCaixa.valorDebito ?? 0m).ToString("0,0.00");
                itemCreditoCaixa.Valor = (dataCaixa.valorCredito ?? 0m).ToString("0,0.00");
            }

            // Runs even without a period filter.
            gridControlContas.DataSource = controller.GetAll<ContaCorrente>("Ativo = true and Status != 3 and Status != 4", null);
        }
    }
}
