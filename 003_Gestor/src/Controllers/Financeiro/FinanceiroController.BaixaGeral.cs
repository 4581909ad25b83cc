/*
 * Settles a batch of receivable or payable installments against one or more payment forms inside
 * one database transaction. It saves a summary BaixaGeral built from the request totals. It then
 * walks the installments in payment-date order and draws from the payment forms in list order,
 * saving one partial record per pairing that carries the summary's Id. Each installment's status
 * is set from its remaining balance before it is saved. Optional stock write-off and a change
 * credit run in the same transaction, which this method commits or rolls back only when it opened
 * it.
 */
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using System;
using System.Data;
using System.Linq;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        /// <summary>
        /// Returns the saved summary. When a caller passes a transaction, every save joins it and
        /// the caller decides on commit or rollback; otherwise a transaction is opened here on a
        /// new default connection.
        /// </summary>
        public BaixaGeral BaixarListaReceberPagar(SolicitacaoBaixaGeral solicitacao, IDbTransaction transacao = null)
        {
            var conexao = Conexao.CriarConexaoPadrao();
            var transacaoPropria = false;

            if (transacao == null)
            {
                transacao = conexao.BeginTransaction();
                transacaoPropria = true;
            }

            try
            {
                // Ordena as parcelas pela data de pagamento
                solicitacao.Itens = solicitacao.Itens.OrderBy(item => item.DataPagamento).ToList();

                if (solicitacao.TotalJuros > 0M)
                {
                    RatearJuros(solicitacao.Itens, solicitacao.TotalJuros);
                }
                // When change is due, the payment totals and fee totals are rebuilt from the
                // individual payment forms before the summary is filled.
                if (solicitacao.Troco != 0M)
                {
                    solicitacao.TotalBaixas = solicitacao.Baixas.Sum(baixa => baixa.Valor);
                    solicitacao.TotalTaxas = solicitacao.Baixas.Sum(baixa => baixa.ValorTaxa);
                }
                var baixaGeral = new BaixaGeral();
                baixaGeral.ValorTotalDuplicatas = solicitacao.TotalDocumentos;
                baixaGeral.ValorAcrescimo = solicitacao.TotalAcrescimo;
                baixaGeral.ValorCorrecao = solicitacao.TotalCorrecao;
                baixaGeral.ValorDeDescontos = solicitacao.TotalDesconto;
                baixaGeral.ValorJuros = solicitacao.TotalJuros;
                baixaGeral.ValorTotalDaObrigacao = solicitacao.TotalRecebido;
                baixaGeral.ValorTroco = solicitacao.Troco;
                // The amount kept is the amount received minus the change: 100 received with 10 of
                // change gives 90.
                baixaGeral.ValorTotalPago = solicitacao.TotalRecebido - solicitacao.Troco;

                // The summary is saved before the allocation loop, and its Id is read after the
                // save for every partial record.
                Salvar(baixaGeral, transacao, false);
                // Cada forma de pagamento comeca com todo o seu valor disponivel para abater as parcelas
                solicitacao.Baixas.ForEach(baixa => baixa.Saldo = baixa.Valor);
                foreach (var item in solicitacao.Itens)
                {
                    decimal valorBaixar = item.Saldo;
                    foreach (var baixa in solicitacao.Baixas)
                    {
                        // Each pairing works on a copy, so the shared payment form only carries
                        // the running Saldo and Observacao between installments.
                        var baixaParcela = baixa.Clonar() as ReceberPagarBaixaBase;
                        if (baixa.Saldo <= 0M)
                        {
                            continue;
                        }
                        if (valorBaixar <= 0M)
                        {
                            continue;
                        }

                        // Obtem o valor que sera utilizado do valor a baixar
                        decimal valorProcessar = 0;
                        // This takes the smaller of the two amounts. For example, an installment
                        // with a balance of 150 and forms of 100 and 80 takes all 100 from the
                        // first form and 50 from the second. The next installment then starts on
                        // the remaining 30.
                        valorProcessar = baixa.Saldo > valorBaixar
                            ? valorBaixar // Caso o saldo da baixa seja maior que o valor a baixar, utiliza o valor a baixar
                            : baixa.Saldo; // Caso contrario, utiliza todo o saldo da baixa
                        baixa.Saldo = baixa.Saldo - valorProcessar;
                        valorBaixar -= valorProcessar; // Diminui o valor a baixar

                        baixaParcela.Valor = valorProcessar;
                        // O id da baixa geral faz a interligacao entre a parcela e a baixa
                        baixaParcela.IdBaixaGeral = baixaGeral.Id;
                        baixaParcela.IdUsuario = Sistema.UsuarioAutenticado.Id;
                        item.ValorPago = item.ValorPago + baixaParcela.Valor;

                        var baixaReceber = baixaParcela as ReceberBaixa;
                        if (baixaReceber != null)
                        {
                            baixaReceber.IdReceber = item.Id;
                            // The text is stored on the shared payment form, so it is built only
                            // from the first receivable that form pays and is reused for later
                            // ones.
                            if (string.IsNullOrWhiteSpace(baixa.Observacao))
                            {
                                var quantidadeParcelas = solicitacao.QuantidadeParcelas;
                                // Both counters are padded to three digits, so 3 installments
                                // gives "003" and Id 7 gives "007".
                                var parcelas = quantidadeParcelas.ToString().PadLeft(3, '0');
                                var idDocumento = item.Id;
                                var documento = idDocumento.ToString().PadLeft(3, '0');
                                if (solicitacao.TipoBaixa == TipoBaixaEnum.INDIVIDUAL)
                                {
                                    baixa.Observacao = string.Concat("Pagamento parcelado: ", parcelas);
                                }
                                else if (solicitacao.TipoBaixa == TipoBaixaEnum.LOTE)
                                {
                                    baixa.Observacao = string.Concat("Pagamento em lote: ", documento);
                                    if (solicitacao.QuantidadeParcelas > 1)
                                    {
                                        baixa.Observacao = string.Concat(baixa.Observacao, "Pagamento parcelado durante lote: ", parcelas);
                                    }
                                }
                            }
                        }
                        else
                        {
                            var baixaPagar = baixaParcela as PagarBaixa;
                            if (baixaPagar != null)
                            {
                                baixaPagar.IdPagar = item.Id;
                            }
                        }
                        // Payables get no generated text, only what the payment form already
                        // holds.
                        baixaParcela.Observacao = baixa.Observacao;
                        Salvar(baixaParcela, transacao, false);
                    }

                    // The sort above used the earlier dates; every processed installment now gets
                    // the current time, including one left unpaid.
                    item.DataPagamento = DateTime.Now;
                    // A zero balance marks the installment as paid and fixes its interest and
                    // discount. A balance that differs from the original value marks it as partly
                    // paid. Otherwise it stays open.
                    if (item.Saldo == 0M)
                    {
                        item.Juros = item.ValorJuros;
                        item.Desconto = item.ValorDesconto;
                        item.Situacao = SituacaoReceberPagarEnum.PAGO;
                    } else if (item.Saldo != item.Valor)
                    {
                        item.Situacao = SituacaoReceberPagarEnum.PAGO_PARCIALMENTE;
                    } else
                    {
                        item.Situacao = SituacaoReceberPagarEnum.EM_ABERTO;
                    }

                    Salvar(item, transacao, false);
                }

                // The stock write-off runs on the same transaction, so a failure there also undoes
                // the settlement when this method owns the transaction.
                if (Sistema.Configuracao.BaixarEstoqueNoRecebimento || solicitacao.BaixarEstoque)
                {
                    new EstoqueController().BaixarEstoqueVendas(solicitacao.Vendas, transacao);
                }

                if (solicitacao.GerarCredito)
                {
                    // The change is credited as a positive amount for receivables and a negative
                    // one otherwise: change of 10 gives +10 or −10. An empty item list also takes
                    // the negative branch.
                    var valorCredito = solicitacao.Itens.FirstOrDefault() is Receber ? solicitacao.Troco : solicitacao.Troco * decimal.MinusOne;
                    LancarCredito(solicitacao.Pessoa.Id, valorCredito, transacao);
                }

                if (transacaoPropria)
                {
                    transacao.Commit();
                }

                return baixaGeral;
            }
            catch (Exception exception)
            {
                // A transaction supplied by the caller is left untouched, and the exception is
                // rethrown for the caller to handle.
                if (transacaoPropria)
                {
                    transacao.Rollback();
                }

                throw exception;
            }
        }
    }
}
