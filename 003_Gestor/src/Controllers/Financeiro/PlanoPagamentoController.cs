using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Financeiro
{
    public class PlanoPagamentoController : CRUDController
    {
        public PlanoPagamentoController()
        {
        }

        /// <summary>
        /// Builds the due-day text from an interval and a count. For example, (30, 3) gives
        /// "30+60+90" and (5, 2) gives "05+10". An interval of zero or less, or fewer than 2
        /// instalments, gives an empty string.
        /// </summary>
        public string GerarCondicaoPagamento(int intervaloDias, int qtdeParcelas)
        {
            //
            // Caso não tenho vnceimento informe zero.
            //
            if (intervaloDias > 0)
            {
                //
                //  Caso o número de parcelas maior que 1
                //
                if (qtdeParcelas > 1)
                {
                    //
                    //  Variável que armazena as parcelas
                    //
                    string parcelas = string.Empty;
                    //
                    //  Cria as condições de vencimento
                    //
                    for (int i = 1; i <= qtdeParcelas; i++)
                    {
                        //
                        //  Caso já tenha parcelas adiciona o separador
                        //
                        if (!string.IsNullOrEmpty(parcelas))
                        {
                            parcelas = parcelas + "+";
                        }
                        //
                        //  Filtra o parcelamento concatenando as parcelas
                        //
                        int dias = intervaloDias * i;
                        // Days are padded to at least two digits. Values of 100 or more are not
                        // cut.
                        parcelas = parcelas + dias.ToString().PadLeft(2, '0');
                        //
                        //  Caso a parcela seja igual ao número de parcelas informadas
                        //
                        if (i == qtdeParcelas)
                        {
                            break;
                        }
                    }
                    return parcelas;
                }
            }
            return string.Empty;
        }
        //
        //  Gera a simulação do plano de pagamentos
        //
        public IEnumerable<SimulacaoPlanoPagamento> GerarSimulacaoPrazo(decimal valorLiquido, decimal valorEntrada)
        {
            // Every stored plan gets one simulation, in the order GetAll returns them.
            IEnumerable<PlanoPagamento> planosPagamentos = GetAll<PlanoPagamento>();
            List<SimulacaoPlanoPagamento> simulaoPlanoPagamentos = new List<SimulacaoPlanoPagamento>();
            //
            //  Pecorre as simulações
            //
            foreach (var planoPagamento in planosPagamentos)
            {
                //
                //  Cria a simulação prazo
                //
                SimulacaoPlanoPagamento simulacaoPlanoPagamento = new SimulacaoPlanoPagamento();
                simulacaoPlanoPagamento.Descricao = planoPagamento;
                //
                //  Calcula as parcelas por prazo
                //
                simulacaoPlanoPagamento.QtdeParcelas = Convert.ToInt32(planoPagamento.QtdeParcelas > 1 ? planoPagamento.QtdeParcelas - 1 : planoPagamento.QtdeParcelas);
                //
                //  Indica se tem parcela de entrada
                //
                simulacaoPlanoPagamento.ParcelaEntrada = Convert.ToBoolean(planoPagamento.QtdeParcelas > 1 ? true : false);
                //
                //  Valor da entrada
                //
                simulacaoPlanoPagamento.ValorEntrada = valorEntrada;
                //
                //  Calcula o valor sobre o prazo
                //
                decimal valorPrazo = valorLiquido - valorEntrada;
                //
                //  Divide as parcelas por prazo
                //
                simulacaoPlanoPagamento.ValorParcela = Convert.ToDecimal((valorPrazo / Convert.ToDecimal(simulacaoPlanoPagamento.QtdeParcelas)), 2, true);
                //
                //  Adiciona o parcelamen
                //
                simulaoPlanoPagamentos.Add(simulacaoPlanoPagamento);
            }
            return simulaoPlanoPagamentos;
        }
        //
        //  Cria o parcelamento para pedido
        //
        public IEnumerable<OrcamentoPagamento> GerarParcelamento(Orcamento orcamento, Titulo titulo, PlanoPagamento planoPagamento, decimal valorEntrada)
        {
            List<OrcamentoPagamento> pedidoParcelamentos = new List<OrcamentoPagamento>();
            //
            //  Cria o parcelamento
            //
            decimal totalParcelar = Convert.ToDecimal(orcamento.TotalPedido - valorEntrada, 2, true);
            //
            //  Calcula a quantidade de parcelas
            //
            int qtdeParcelas = planoPagamento.QtdeParcelas;
            //
            //  Caso não tenha parcelas miniminas retira uma parcela
            //
            if (valorEntrada == decimal.Zero && qtdeParcelas > 1)
            {
                // With no down payment, one instalment less is used, as in the simulation; a plan
                // with a single instalment keeps it.
                qtdeParcelas -= 1;
            }
            //
            //  Calcula as parcelas
            //
            decimal valorPorParcelas = Convert.ToDecimal(totalParcelar / Convert.ToDecimal(qtdeParcelas), 2, true);
            //
            //  Cria as parcelas
            //
            for (int i = 0; i < qtdeParcelas; i++)
            {
                OrcamentoPagamento orcamentoPagamento = new OrcamentoPagamento
                {
                    Titulo = titulo,
                    Orcamento = orcamento,
                    ValorPago = valorPorParcelas,
                    ValorTitulo = valorPorParcelas,
                    NumeroDocumento = titulo.NumeroDocumento,
                    Parcela = Convert.ToInt32(i + 1)
                };
                //
                //  Adiciona a parcela
                //
                pedidoParcelamentos.Add(orcamentoPagamento);
            }
            //
            //  Caso o vencimento seja por intervalo de dias
            //
            if (planoPagamento.Tipo == TipoPlanoPagamento.Dias)
            {
                for (int i = 0; i < qtdeParcelas; i += 1)
                {
                    OrcamentoPagamento orcamentoPagamento = pedidoParcelamentos[i];
                    // Due dates count from the current clock, read again on each pass, not from
                    // any date on the quote.
                    DateTime vencCalc = DateTime.Now;
                    //
                    //  Adiciona os dias do intervalo
                    //
                    orcamentoPagamento.DataVencimento = vencCalc.AddDays((i + 1) * planoPagamento.IntervaloDias);
                }
            }
            else if (planoPagamento.Tipo == TipoPlanoPagamento.Meses)
            {
                //
                // Percore as parcelas
                //
                for (int i = 0; i < qtdeParcelas; i += 1)
                {
                    OrcamentoPagamento orcamentoPagamento = pedidoParcelamentos[i];
                    DateTime vencCalc = DateTime.Now;
                    //
                    //  Adiciona a data para um mês
                    //
                    orcamentoPagamento.DataVencimento = vencCalc.AddMonths(i + 1);
                }
            }
            else if (planoPagamento.Tipo == TipoPlanoPagamento.Personalizado)
            {
                //
                //  Condição de vencimentos do plano
                //
                string condicao = planoPagamento.Condicao;
                //
                //  Separa os vencimentos da condição
                //
                string[] parcelas = condicao.Split(',');
                //
                //  Caso a entrada zero filtra as condições (o plano de parcela única mantém a sua)
                //
                if (valorEntrada == decimal.Zero && planoPagamento.QtdeParcelas > 1)
                {
                    //
                    //  Retira o zero da lista de vencimentos
                    //
                    parcelas = parcelas.Where(c => c != "0").ToArray();
                }

                //
                //  Cria os vencimentos das parcelas
                //
                for (int i = 0; i <= qtdeParcelas - 1; i += 1)
                {
                    //
                    //  Dias de vencimento
                    //
                    int ddd = 0;
                    //
                    //  Comverte a parcela
                    //
                    int.TryParse(parcelas[i], out ddd);
                    OrcamentoPagamento orcamentoPagamento = pedidoParcelamentos[i];
                    DateTime vencCalc = DateTime.Now;
                    //
                    //  Adiciona a data para meses especificos
                    //
                    orcamentoPagamento.DataVencimento = vencCalc.AddDays(ddd);
                }
            }
            //
            //  Calcula as parcelas sobre o pedido
            //
            decimal totalDividiPC = Convert.ToDecimal(valorPorParcelas * Convert.ToDecimal(qtdeParcelas), 2, true);
            //
            //  Calcula valores sobre o total 2 para cadastrar
            //
            decimal totalDividir = Convert.ToDecimal(totalParcelar - totalDividiPC, 2, true);
            //
            //  Caso o valor dividir diferente de zero pois contem restos de parcelas
            //
            if (totalDividir != decimal.Zero)
            {
                //
                //  Ultimo objeto carregado
                //
                OrcamentoPagamento ut = pedidoParcelamentos.Last<OrcamentoPagamento>();
                //
                //  Pega seu objeto atual
                //
                OrcamentoPagamento semParcela = ut;
                //
                //  Acrescenta ao total da parcela o restante dividido
                //
                semParcela.ValorPago = Convert.ToDecimal(semParcela.ValorPago + totalDividir, 2, true);
                //
                //  Acrescenta ao total da parcela o restante dividido
                //
                ut.ValorTitulo = Convert.ToDecimal(ut.ValorTitulo + totalDividir, 2, true);
            }
            return pedidoParcelamentos;
        }
        //
        //  Lista os títulos de um plano de pagamento
        //
        public IEnumerable<PlanoPagamentoTitulo> ListaTitulosPlanoPagamento(PlanoPagamento planoPagamento)
        {
            // The plan is passed as the query parameter object. Only titles whose Titulo matches
            // an existing Titulo.Codigo are returned.
            return GetAll<PlanoPagamentoTitulo>("INNER JOIN Titulo ON PlanoPagamentoTitulo.Titulo=Titulo.Codigo WHERE PlanoPagamentoTitulo.PlanoPagamento=@", planoPagamento);
        }
    }
}
