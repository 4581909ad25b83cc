/*
 * Turns an approved budget into an invoiced sale inside one database transaction. FaturarOrcamento
 * validates the customer and the budget, then opens or reuses a movement record for it. It spreads
 * freight and discount across the items, numbers the payments and settles any credit vouchers used
 * as payment. It then builds the payment-term string, marks the budget invoiced and optionally
 * sends it to FacturAndo. Any failure after the transaction starts rolls back all the writes.
 */
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Utils;
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Pessoas;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Properties;
using Dapper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Cache;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Singletons;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        /// <summary>
        /// When no transaction is given, one is started on the shared singleton connection. Either
        /// way, this method commits it on success and rolls it back on failure, including one
        /// supplied by the caller.
        /// </summary>
        public void FaturarOrcamento(Models.Venda.Orcamento orcamento, IDbTransaction? transacao = null)
        {
            MovimentoController movCtrl = new MovimentoController();
            Pessoa? pessoa = null;

            if (orcamento.PessoaId != null)
                pessoa = Get<Pessoa>(orcamento.PessoaId.Value);
            // These validations run before any transaction exists, so failing them leaves nothing
            // to roll back.
            if (pessoa is null)
                throw new Exception("FatUsuarioEstaComClienteInvalidoFaturar");

            PessoaContaCorrente? contaCorrentePessoa = Get<PessoaContaCorrente>(nameof(PessoaContaCorrente), new
            {
                PessoaId = pessoa.Id,
            });
            if (contaCorrentePessoa is null)
                throw new Exception("FatNaoExisteContaCorrentePessoa");
            if (orcamento.FranquiaId > 0)
                throw new Exception("Não é possível faturar o orçamento deste franqueado");
            else if (!orcamento.TipoMovimentoId.HasValue)
                throw new Exception("Não é possível faturar o orçamento pois ele está em um contrato");

            var conn = ConexaoSingleton.Instance.Connection;

            if (transacao == null)
                transacao = conn.BeginTransaction();

            try
            {
                // This runs inside the try block, so if it throws, the transaction is rolled back.
                InserirImpostosOrcamento(orcamento);

                // A movement is opened only once; a budget that already has a MovimentoId reuses
                // it.
                if (!orcamento.MovimentoId.HasValue)
                {
                    var movimento = new AbrirMovimentoArgs();
                    movimento.Pessoa = pessoa;
                    movimento.ContabilidadeLocal = contaCorrentePessoa.ContabilidadeLocal;
                    movimento.Transacao = transacao;
                    movimento.Mail = false;
                    movimento.MailLancamento = false;
                    movimento.FranquiaId = orcamento.FranquiaId;
                    movimento.PlanoContas = orcamento.PlanoContas;
                    movimento.PessoaId = pessoa.Id;
                    orcamento.MovimentoId = movCtrl.AbrirMovimento(movimento);
                }

                var tipoMov = Get<TipoMovimentacao>(orcamento.TipoMovimentoId.Value);

                // Saves the budget so the new MovimentoId is stored in the same transaction before
                // later steps depend on it.
                Update(orcamento, transacao);

                if (tipoMov.EstoqueAusente)
                    conn.Execute("UpdateTransferenciaEstoqueSkuOrigem", orcamento, transacao);

                var valorFreteDespesas = orcamento.Frete + orcamento.OutrasDespesas;

                AtualizaCustoTransferenciaPorSKU(orcamento);

                // Receives freight plus other expenses as the extra amount to check against the
                // customer's limit.
                VerificarLimiteCredito(valorFreteDespesas, orcamento, pessoa);

                if (orcamento.Frete > decimal.Zero)
                {
                    // Each item's share is taken from its value before its own freight is
                    // subtracted. The base is the budget total without other expenses, and the
                    // freight share is subtracted from the item value.
                    foreach (var item in orcamento.ListaItens)
                    {
                        var totalSemDespesas = orcamento.TotalOrcamento - orcamento.OutrasDespesas;
                        var porcentagem = NumeroUtilitario.Arredondar(item.ValorTotalItem * 100 / totalSemDespesas, 2, true);

                        item.AdicionarCampoValorRateioCusto = NumeroUtilitario.Arredondar(orcamento.Frete * porcentagem / 100, 2, true);

                        item.ValorTotalItem = item.ValorTotalItem - item.AdicionarCampoValorRateioCusto;
                    }

                    // This holds whatever rounding left unallocated. For example, if three equal
                    // items each get 3.33 of a 10.00 freight, 9.99 is spread and 0.01 remains.
                    var somaValorRateio = orcamento.Frete - orcamento.ListaItens.Sum(x => x.AdicionarCampoValorRateioCusto);

                    // The remainder goes to the item with the largest share. Among ties, the first
                    // in list order wins, because OrderByDescending keeps the original order.
                    var itemUltimo = orcamento.ListaItens.OrderByDescending(x => x.AdicionarCampoValorRateioCusto).FirstOrDefault();

                    itemUltimo.AdicionarCampoValorRateioCusto += somaValorRateio;
                    itemUltimo.ValorTotalItem -= somaValorRateio;

                    foreach (var item in orcamento.ListaItens)
                        Update("UpdateOrcamentoValorRateioItem", item, transacao);
                }

                if (orcamento.DescontoTotal > decimal.Zero)
                {
                    // This runs after the freight split, so when both apply, discount shares are
                    // based on values already reduced by freight. The discount share is added to
                    // the item value.
                    foreach (var item in orcamento.ListaItens)
                    {
                        var porcentagem = NumeroUtilitario.Arredondar(item.ValorTotalItem * 100 / orcamento.TotalOrcamento, 2, true);

                        item.AdicionarCampoValorRateioDesconto = NumeroUtilitario.Arredondar(orcamento.DescontoTotal * porcentagem / 100, 2, true);

                        item.ValorTotalItem = item.ValorTotalItem + item.AdicionarCampoValorRateioDesconto;
                    }

                    var somaValorRateio = orcamento.DescontoTotal - orcamento.ListaItens.Sum(x => x.AdicionarCampoValorRateioDesconto);

                    var itemUltimo = orcamento.ListaItens.OrderByDescending(x => x.AdicionarCampoValorRateioDesconto).FirstOrDefault();

                    itemUltimo.AdicionarCampoValorRateioDesconto += somaValorRateio;
                    itemUltimo.ValorTotalItem += somaValorRateio;

                    foreach (var item in orcamento.ListaItens)
                        Update("UpdateOrcamentoValorRateioItem", item, transacao);
                }

                if (tipoMov.FinanceiroMovimentacaoProduto)
                {
                    // Payments are renumbered 1..n in their current list order and saved before
                    // AdicionarOuModificarOrcamentoPagamento runs.
                    for (int i = 0; i <= orcamento.OrcamentoPagamentos.Count - 1; i++)
                    {
                        orcamento.OrcamentoPagamentos[i].NumeroParcela = i + 1;
                        Update(orcamento.OrcamentoPagamentos[i], transacao);
                    }

                    AdicionarOuModificarOrcamentoPagamento(orcamento, transacao);

                    // Conexos movements are generated only when the movement type carries product
                    // financials.
                    if (EmpresaController.Instance.IntegradoComConexos())
                    {
                        movCtrl.GerarMovimentosOrcamentoConexos(orcamento.MovimentoId.Value, transacao);
                    }
                }

                // A voucher payment is accepted only if the voucher exists, is in Situacao01 and
                // has a balance at least equal to the payment. Any other case throws the same
                // message and rolls everything back. An accepted voucher moves to Situacao02.
                foreach (var orcPagVale in orcamento.OrcamentoPagamentos.Where(x => x.ValeCreditoId > 0))
                {
                    var valeCredito = Get<ValeCredito>(Convert.ToInt32(orcPagVale.ValeCreditoId));

                    if (valeCredito == null)
                        throw new Exception("VLRNEGVCTFINALIZAResgatado");

                    if (valeCredito.Situacao != SituacaoValeCreditoEnum.Situacao01)
                        throw new Exception("VLRNEGVCTFINALIZAResgatado");

                    if (orcPagVale.Valor > valeCredito.Saldo)
                        throw new Exception("VLRNEGVCTFINALIZAResgatado");

                    valeCredito.Situacao = SituacaoValeCreditoEnum.Situacao02;

                    Update(valeCredito, transacao);

                    // The change voucher is the voucher balance minus this payment's amount.
                    // With several vouchers, each one is compared against its own payment.
                    if (valeCredito.Saldo > orcPagVale.Valor)
                    {
                        // For example, a voucher with balance 100 paying 70 produces a new voucher
                        // of 30 for the same person and company.
                        var valor = valeCredito.Saldo - orcPagVale.Valor;

                        var novoValeCredito = ValeCreditoHelper.GeraValeCredito(this, valor, pessoa.Id, orcamento.EmpresaId.Value, "Saldo excedente do crédito utilizado no pedido #", orcamento.Id);

                        Update(novoValeCredito, transacao);
                    }
                }

                // Each due date becomes days from now, truncated, with past dates clamped to 0 and
                // padded to three digits. Dates 30 and 60 days ahead yield "030/060/". Values are
                // appended to whatever FinanceiroPrazoMedio already holds.
                foreach (var item in orcamento.OrcamentoPagamentos.OrderBy(x => x.DataVencimento))
                {
                    var prazoDiasEntrePedidoPrimeiroPagamento = (item.DataVencimento - DateTime.Now).Days;
                    var prazoDias = prazoDiasEntrePedidoPrimeiroPagamento >= 0 ? prazoDiasEntrePedidoPrimeiroPagamento : 0;

                    orcamento.FinanceiroPrazoMedio = orcamento.FinanceiroPrazoMedio + prazoDias.ToString().PadLeft(3, '0') + "/";
                }

                // Drops the trailing slash, leaving "030/060".
                if (!string.IsNullOrEmpty(orcamento.FinanceiroPrazoMedio))
                    orcamento.FinanceiroPrazoMedio = orcamento.FinanceiroPrazoMedio.Remove(orcamento.FinanceiroPrazoMedio.Length - 1, 1);

                // Final state is written in a second Update on the same transaction. FaturadoData
                // records the exact moment, while DataGeracaoContaReceber keeps only the date.
                orcamento.Situacao = SituacaoOrcamentoEnum.SituacaoHistFaturado;
                orcamento.FaturadoData = DateTime.Now;
                orcamento.DataGeracaoContaReceber = DateTime.Today.Date;
                Update(orcamento, transacao);

                // The commit comes after the FacturAndo call, so a failure there rolls back
                // the invoicing.
                if (EmpresaController.Instance.IntegradoComFacturAndo())
                {
                    FacturAndoController.Instance.GerarFacturaAndoApartirDoOrcamento(orcamento, false);
                }

                transacao.Commit();
            }
            catch (Exception)
            {
                // Rollback undoes every write made through the transaction, then the original
                // exception is rethrown unchanged to the caller.
                transacao.Rollback();
                throw;
            }
        }

    }
}
