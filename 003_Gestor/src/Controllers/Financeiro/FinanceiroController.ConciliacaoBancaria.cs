/*
 * Turns a bank reconciliation's matched statement lines into accounts receivable and payable
 * settlements inside one database transaction. Each line's entries are read, and credit entries
 * become receivables while debit entries become payables, either newly created or loaded by id.
 * Every title that is not yet settled gets a full-value settlement record, and they are grouped
 * into one batch for payables and one for receivables. Each batch goes to BaixaGeral on the same
 * transaction. Last, the reconciliation is marked processed, its SQL runs and the transaction
 * commits; any exception rolls all of it back and is rethrown.
 */
using Dapper;
using DFe.Classes.Entidades;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        /// <summary>
        /// Expects a reconciliation already saved with its items and entries, since everything is
        /// loaded from the database through this object's identifiers.
        /// </summary>
        public void ProcessarConciliacaoBancaria(ConciliacaoBanco conciliacao)
        {
            var cnn = Db.Connection();
            // Every write below runs on this transaction, so any failure leaves no partial titles
            // or settlements behind.
            IDbTransaction transaction = cnn.BeginTransaction();
            try
            {
                var itens = this.GetAll<ConciliacaoBancoItem>(Investgate((int)Update.ConciliacaoBanco_Itens_SelectPorConciliacaoBanco), conciliacao);
                var sqlLancamentosPorItem = Db.GetSql(Assembly.GetExecutingAssembly(), nameof(ConciliacaoBancoItemLancamento));
                // The entries of all items come from a single query on the reconciliation and are
                // then split per item in memory, which saves one query per item.
                var sql = Investgate((int)Update.ConciliacaoBanco_Itens_Lancamentos_SelectPorItem);
                var lancamentos = cnn.Query<ConciliacaoBancoItemLancamento>(sql, conciliacao);
                var receberReprocessar = new List<Receber>();
                var pagarReprocessar = new List<Pagar>();
                var receberBaixasReprocessar = new List<ReceberBaixa>();
                var pagarBaixasReprocessar = new List<PagarBaixa>();
                // The statement movement is loaded once, and its Id is stamped on every settlement
                // record and on both batch requests.
                var movimentoOfx = this.Get<Movimento>(conciliacao.Movimento, transaction);
                var contaCorrente = this.Get<ContaCorrente>(conciliacao.ContaCorrente);
                foreach (var item in itens)
                {
                    // Keeps only the entries that belong to this item; an item with no matching
                    // entries adds nothing.
                    var itensLancamento = lancamentos.Where(x => x.Item == item.Id);
                    foreach (var itemLancamento in itensLancamento)
                    {
                        // Only credit and debit entries are handled; any other entry type matches
                        // no case and is skipped without error.
                        switch (itemLancamento.TipoLancamento)
                        {
                            case TipoConciliacaoBancariaEnum.Movimento_De_Credito:
                                Receber receber = null;
                                // An entry with a linked title id settles that title; an entry
                                // without one first creates a new receivable from the statement
                                // line.
                                var reprocessarReceber = itemLancamento.CobrarReceberPagar.HasValue;
                                if (!reprocessarReceber)
                                {
                                    receber = new Receber();
                                    // The new title is issued and falls due on the statement
                                    // line's date, for the entry's value, so it matches the bank
                                    // movement exactly.
                                    receber.DataCadastro = DataSistema.Date;
                                    receber.Emissao = item.Data;
                                    receber.Vencimento = item.Data;
                                    receber.ValorReceberOriginal = itemLancamento.Valor;
                                    receber.PlanoConta = itemLancamento.PlanoConta;
                                    receber.ContaCorrente = itemLancamento.ContaCorrente;
                                    receber.ContaGerencial = itemLancamento.ContaGerencial;
                                    receber.Pessoa = itemLancamento.Pessoa;
                                    receber.Descricao = itemLancamento.Historico;
                                    receber.Observacao = item.Memo;

                                    // Saved inside the transaction, so the settlement below can
                                    // use the new title's Id, and a later failure removes the
                                    // title again.
                                    this.Save(receber, transaction, false);
                                }
                                else
                                {
                                    receber = this.Get<Receber>(itemLancamento.CobrarReceberPagar.Value);
                                }
                                // Titles already settled are left out of both the batch and the
                                // settlement records, so processing an entry again does not settle
                                // its title twice.
                                if (receber.SituacaoReceber != SituacaoReceberEnum.Baixado)
                                {
                                    receberReprocessar.Add(receber);
                                    // A settlement needs a current account; an entry without one
                                    // aborts the whole reconciliation, and the message names the
                                    // statement item id.
                                    if (!itemLancamento.ContaCorrente.HasValue)
                                    {
                                        throw new Exception("ERRO:" + nameof(ConciliacaoBancoItemLancamento.Id) + ": " + item.Id + " > " + nameof(ConciliacaoBancoItemLancamento.PagarReceberBaixa));
                                    }
                                    var baixa = new ReceberBaixa();
                                    baixa.UsuarioCadastro = ControllerSistema.UsuarioLogado.Id;
                                    baixa.DataBaixa = DataSistema.Date;
                                    baixa.HoraBaixa = DateTime.Now.TimeOfDay;
                                    baixa.Receber = receber.Id;
                                    // The full entry value is recorded as both the amount due and
                                    // the amount paid. An entry of 150.00 settles exactly 150.00
                                    // of the title.
                                    baixa.Valor = itemLancamento.Valor;
                                    baixa.ValorPago = itemLancamento.Valor;
                                    baixa.Movimento = movimentoOfx.Id;
                                    baixa.ContaCorrente = itemLancamento.ContaCorrente.Value;
                                    baixa.Observacao = "CONCILIAÇÃO BANCÁRIA";
                                    receberBaixasReprocessar.Add(baixa);
                                }
                                break;

                            // Mirrors the credit case for payables: the same create-or-load rule,
                            // the same settled-title check and the same account requirement.
                            case TipoConciliacaoBancariaEnum.Movimento_De_Debito:
                                Pagar pagar = null;
                                var reprocessarPagar = itemLancamento.CobrarReceberPagar.HasValue;
                                if (!reprocessarPagar)
                                {
                                    pagar = new Pagar();
                                    pagar.DataCadastro = DataSistema.Date;
                                    pagar.Emissao = item.Data;
                                    pagar.Vencimento = item.Data;
                                    pagar.ValorPagarOriginal = itemLancamento.Valor;
                                    pagar.PlanoConta = itemLancamento.PlanoConta;
                                    pagar.ContaCorrente = itemLancamento.ContaCorrente;
                                    pagar.ContaGerencial = itemLancamento.ContaGerencial;
                                    pagar.Pessoa = itemLancamento.Pessoa;
                                    pagar.Descricao = itemLancamento.Historico;
                                    pagar.Observacao = item.Memo;

                                    // Saved on the shared transaction for the same reason as the
                                    // new receivable above.
                                    this.Save(pagar, transaction, false);
                                }
                                else
                                {
                                    pagar = this.Get<Pagar>(itemLancamento.CobrarReceberPagar.Value);
                                }
                                // A payable already in the settled state adds no settlement record
                                // and is not sent to BaixaGeral.
                                if (pagar.SituacaoPagar != SituacaoPagarEnum.Baixado)
                                {
                                    pagarReprocessar.Add(pagar);
                                    if (!itemLancamento.ContaCorrente.HasValue)
                                    {
                                        throw new Exception("ERRO:" + nameof(ConciliacaoBancoItemLancamento.Id) + ": " + item.Id + " > " + nameof(ConciliacaoBancoItemLancamento.PagarReceberBaixa));
                                    }
                                    var baixa = new PagarBaixa();
                                    baixa.UsuarioCadastro = ControllerSistema.UsuarioLogado.Id;
                                    baixa.DataBaixa = DataSistema.Date;
                                    baixa.HoraBaixa = DateTime.Now.TimeOfDay;
                                    baixa.Pagar = pagar.Id;
                                    baixa.Valor = itemLancamento.Valor;
                                    baixa.ValorPago = itemLancamento.Valor;
                                    baixa.Movimento = movimentoOfx.Id;
                                    baixa.ContaCorrente = itemLancamento.ContaCorrente.Value;
                                    baixa.Observacao = "CONCILIAÇÃO BANCÁRIA";
                                    pagarBaixasReprocessar.Add(baixa);
                                }
                                break;
                        }
                    }
                }
                // All open payables from every item go in one BaixaGeral call rather than one call
                // per title; with none, the call is skipped.
                if (pagarReprocessar.Count > 0)
                {
                    var br = new SolicitacaoBaixaGeral();
                    {
                        br.ContaCorrente = contaCorrente;
                        // The typed lists are cast to their shared base types, because the request
                        // carries receivables and payables in the same property shape.
                        br.PagarReceberBaixa = pagarBaixasReprocessar.OfType<ReceberPagarBaixaBase>().ToList();
                        br.PagarReceber = pagarReprocessar.OfType<ReceberPagarBase>().ToList();
                        br.DataPagamento = DataSistema.Date;
                        br.Origem = OrigemBaixaEnum.ConciliacaoBancaria;
                        // Interest, fine, rebate and discount are passed as totals over the batch.
                        // Two payables with JurosTTCG 2 and 3 send jurosTTCG 5.
                        br.jurosTTCG = pagarReprocessar.Sum(x => x.JurosTTCG);
                        br.multaTTCG = pagarReprocessar.Sum(x => x.MultaTTCG);
                        br.abatimentoTTCG = pagarReprocessar.Sum(x => x.AbatimentoTTCG);
                        br.DescontoTTCG = pagarReprocessar.Sum(x => x.DescontoTTCG);
                        br.Movimento = movimentoOfx.Id;
                        br.OrigemVenda = false;
                        br.ImprimirRecibo = false;
                        BaixaGeral baixaPagar = this.BaixaGeral(br, transaction);
                    }
                }
                // Receivables are settled after payables, in their own batch on the same
                // transaction and with the same fields.
                if (receberReprocessar.Count > 0)
                {
                    var br = new SolicitacaoBaixaGeral();
                    {
                        br.ContaCorrente = contaCorrente;
                        br.PagarReceberBaixa = receberBaixasReprocessar.OfType<ReceberPagarBaixaBase>().ToList();
                        br.PagarReceber = receberReprocessar.OfType<ReceberPagarBase>().ToList();
                        br.DataPagamento = DataSistema.Date;
                        br.Origem = OrigemBaixaEnum.ConciliacaoBancaria;
                        br.jurosTTCG = receberReprocessar.Sum(x => x.JurosTTCG);
                        br.multaTTCG = receberReprocessar.Sum(x => x.MultaTTCG);
                        br.abatimentoTTCG = receberReprocessar.Sum(x => x.AbatimentoTTCG);
                        br.DescontoTTCG = receberReprocessar.Sum(x => x.DescontoTTCG);
                        br.Movimento = movimentoOfx.Id;
                        br.OrigemVenda = false;
                        br.ImprimirRecibo = false;
                        BaixaGeral baixaReceber = this.BaixaGeral(br, transaction);
                    }
                }

                // The processed state is only set after both batches succeed, so a reconciliation
                // that fails keeps its previous state after rollback.
                conciliacao.Situacao = SituacaoConciliacaoEnum.Processada;
                Save(conciliacao, transaction, false);
                // Runs the reconciliation's extra SQL with the reconciliation as parameters,
                // inside the transaction, before the commit.
                var resultado = cnn.Execute(SqlProcessarConciliacaoBancaria, conciliacao, transaction);
                // Commits titles, settlements, the state change and the extra SQL together.
                transaction.Commit();
            }
            catch (Exception e)
            {
                // Undoes every title, settlement and state change from this call, and the
                // exception then goes to the caller.
                transaction.Rollback();
                throw e;
            }
        }
    }
}
