using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using System.Linq;


namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
        /// <summary>
        /// Reloads the tile: the two period totals only when the period parameters are set, the
        /// account grid on every call.
        /// </summary>
        public void Atualizar()
        {
            // Without period parameters the labels keep their previous values.
            if(c4684beaae04e781a6961543e6acee723 != null)
            {
                // Only accounts of type 2 within the period count, skipping status 3 and 4; items
                // with no header add 0.
                var queryRegistrosPagar = @"select sum(valor) as valorSimples, sum(mora) as valorMora from ( select case when i.CabecalhoConta.Id is null then 0 else i.Valor end as valor , case when i.CabecalhoConta.Id is null then 0 else i.ValorPagoMora end as mora from ContaCorrenteItem as i join i.CabecalhoConta as c where (c.TipoConta = 2 and (i.Data >= :DataInicio and i.Data <= :DataFim) and c.Status != 3) and c.Status != 4 ) as val ";
                // An aggregate with no matching rows still yields one row, but its sums can be
                // null.
                dynamic dataRegistrosPagar = c8243952d80ed92292915851e5d06070a.Query<dynamic>(queryRegistrosPagar, c4684beaae04e781a6961543e6acee723, null, true, null, null).SingleOrDefault();
                c2f86c7260b7fa8216b2f2c2a74847166.Valor = (dataRegistrosPagar.valorSimples ?? 0m).ToString("0,0.00");
                c4ace05961387319a6340d6d0dd337141.Valor = (dataRegistrosPagar.valorMora ?? 0m).ToString("0,0.00");

                // Only the default bank account counts; a type of 1 feeds the debit sum, 0 the
                // credit sum, and inactive documents add 0.
                var queryCaixa = @"select sum(response.valorDebito) as valorDebito, sum(response.valorCredito) as valorCredito from( select case when tiposLancamento.FinanceiroContaBancaria.Tipo = 1 and dc.Ativo = true then tiposLancamento.FinanceiroSaldo.Valor else 0 end as valorDebito, case when tiposLancamento.FinanceiroContaBancaria.Tipo = 0 and dc.Ativo = true then tiposLancamento.FinanceiroSaldo.Valor else 0 end as valorCredito from DocumentoConta as dc LEFT OUTER JOIN dc.ListaSaldo as tiposLancamento LEFT OUTER JOIN tiposLancamento.FinanceiroContaBancaria where tiposLancamento.FinanceiroContaBancaria.Padrao = true and (dc.Data >= :DataInicio and dc.Data <=:DataFim)) as response";
                dynamic dataCaixa = c8243952d80ed92292915851e5d06070a.Query<dynamic>(queryCaixa, c4684beaae04e781a6961543e6acee723, null, true, null, null).SingleOrDefault();
                c90f3b2c736e0222298167f2536555a35.Valor = (dataCaixa.valorDebito ?? 0m).ToString("0,0.00");
                caa36faba5e5b0ae7ef4f8d329b5eae71.Valor = (dataCaixa.valorCredito ?? 0m).ToString("0,0.00");
            }

            // Uses the same status exclusions as the payables query.
            c1fab2afa6c31e25ff924a9bc8d7a0b11.DataSource = c5a557a7ac1c8cb453c8a6930fc2fb710.GetAll<ContaCorrente>("Ativo = true and Status != 3 and Status != 4", null);
        }
    }
}
