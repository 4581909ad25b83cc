/*
 * Handles the payment side of a sales quote (Orcamento): it turns its payments into receivables,
 * records and reverses payments, and checks whether fiscal notes exist for it. GerarContasReceber
 * walks the payment list inside the caller's transaction. It opens one cash movement per operator
 * and creates or updates a Receber for each payment, plus a ReceberBaixa when the payment is
 * settled and not credit. RegistrarPagamentos and EstornarPagamentos save or delete
 * OrcamentoPagamento rows and then call AtualizarFinanceiroVenda in the same transaction, so the
 * quote's financial figures are recalculated together with the payment change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Venda;
using Gestor.Models.Pessoas;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Controllers.Financeiro;
using Gestor.Properties;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        /// <summary>
        /// Runs entirely inside the given transaction and never commits. A payment already linked
        /// to a Receber only has its Situacao recomputed; every other payment gets a new Receber. A
        /// payment without idPessoa aborts the whole call with an exception.
        /// </summary>
        public void GerarContasReceber(Orcamento orcamento, IDbTransaction transacao)
        {
            var conn = Transacoes.NovaConexao();
            BaixaGeral baixaGeral = null;

            //Gera a baixa geral do orçamento caso exista mais de um pagamento
            if (orcamento.Pagamento.Count(x => !x.Cancelado) > 1)
            {
                baixaGeral = new BaixaGeral();
                baixaGeral.Data = DateTime.Now;
                baixaGeral.idEmpresa = orcamento.idEmpresa;
                baixaGeral.Juros = 0m;
                baixaGeral.Multa = 0m;
                baixaGeral.Acrescimo = orcamento.Acrescimo;
                baixaGeral.Valor = orcamento.ValorProdutos;
                baixaGeral.Desconto = orcamento.Desconto;
                // Acrescimo is stored but not added to ValorTotal: ValorProdutos 100, Desconto 10,
                // Acrescimo 5 gives ValorTotal 90.
                baixaGeral.ValorTotal = orcamento.ValorProdutos - orcamento.Desconto;

                // Saved before the loop so its Id is already assigned when each ReceberBaixa links
                // to it.
                this.Salvar(baixaGeral, transacao, false);
            }


            var movimentoController = new MovimentoController();
            // Caches operator id to movement id, so AbrirMovimento runs once per operator per call
            // even when that operator has several payments.
            var movimentosPorPessoa = new Dictionary<int, int?>();

            foreach (var orcPag in orcamento.Pagamento)
            {
                //PASSO 1 - Caso não tenha movimento do operador cria um novo movimento
                int idMovimento = 0;

                if (!orcPag.idPessoa.HasValue)
                {
                    throw new Exception("Pagamento sem operador informado.");
                }

                if (!movimentosPorPessoa.ContainsKey(orcPag.idPessoa.Value))
                {
                    var abrirMovimentoArgs = new AbrirMovimentoArgs();
                    abrirMovimentoArgs.Automatico = true;
                    abrirMovimentoArgs.Transacao = transacao;
                    abrirMovimentoArgs.Pessoa = this.Get<Pessoa>(orcPag.idPessoa.Value);

                    // The .Value calls assume AbrirMovimento returns an id; a null result would
                    // throw InvalidOperationException here.
                    int? idMovimentoAberto = movimentoController.AbrirMovimento(abrirMovimentoArgs);
                    movimentosPorPessoa.Add(orcPag.idPessoa.Value, idMovimentoAberto.Value);
                    idMovimento = idMovimentoAberto.Value;
                }
                else
                {
                    idMovimento =
                            movimentosPorPessoa[orcPag.idPessoa.Value].Value;
                }

                //PASSO 2 - Cria as Contas a receber para cada pagamento do orçamento
                if (orcPag.idRecebimento.HasValue && orcPag.idRecebimento.Value > 0)
                {
                    var receber = this.Get<Receber>(orcPag.idRecebimento.Value);
                    // A linked receivable that no longer exists is skipped silently, with no
                    // receivable recreated.
                    if (receber == null)
                    {
                        continue;
                    }
                    // Baixado when the amount received covers the value, for example 50 received
                    // of 50; otherwise Aberto.
                    receber.Situacao = receber.ValorRecebido >= receber.Valor ? SituacaoReceberPagarEnum.Baixado : SituacaoReceberPagarEnum.Aberto;
                    conn.Execute("update receber set Situacao = @Situacao where idReceber = @idReceber", receber, transacao);
                }
                else
                {
                    var rec = new Receber();
                    rec.DataEmissao = DateTime.Now;
                    rec.Descricao = string.Format("Venda {0}", orcamento.Numero);
                    rec.Origem = OrigemReceberPagarEnum.Venda;
                    rec.Valor = orcPag.ValorPagamento;
                    // Unpaid and Crediario payments start with nothing received. A paid card
                    // payment of 80 gives 80, while a Crediario payment of 80 gives 0.
                    rec.ValorRecebido = !orcPag.Pago || orcPag.idTipoPagamento == TipoPagamentoEnum.Crediario ? 0m : orcPag.ValorPagamento;
                    rec.Vencimento = orcPag.DataPagamento;
                    // A quote without a customer produces a receivable with idPessoa 0.
                    rec.idPessoa = orcamento.idCliente.HasValue ? orcamento.idCliente.Value : 0;
                    rec.Historico = string.Format(Resources.strRecebimentoGeradoPelaVenda, orcamento.Numero, orcPag.idOrcPag);
                    rec.idOrcamento = orcamento.Id;
                    rec.Situacao = rec.ValorRecebido >= rec.Valor ? SituacaoReceberPagarEnum.Baixado : SituacaoReceberPagarEnum.Aberto;
                    this.Salvar(rec, transacao, false);
                    // The new id is written back both in memory and in the database, so a later
                    // call takes the update branch instead of duplicating the receivable.
                    orcPag.idRecebimento = rec.Id;

                    conn.Execute("update OrcamentoPagamento set idRecebimento = @idRecebimento where idOrcPag = @idOrcPag", orcPag, transacao);

                    // Same condition under which ValorRecebido was set non-zero, so a baixa exists
                    // exactly when the receivable was created as received.
                    if (orcPag.idTipoPagamento != TipoPagamentoEnum.Crediario && orcPag.Pago)
                    {
                        var baixa = new ReceberBaixa();
                        baixa.DataPagamento = orcPag.DataPagamento;
                        baixa.DataLancamento = DateTime.Now.Date;
                        baixa.idBandeiraOperadora = orcPag.idBandeiraOperadora;
                        baixa.Valor = orcPag.ValorPagamento;
                        baixa.idPessoa = orcPag.idPessoa.Value;
                        baixa.idReceber = rec.Id;
                        baixa.Historico = "Recebimento baixado pela venda";
                        baixa.idMovimento = idMovimento;
                        // Ties each settlement to the shared batch only when one was created
                        // above.
                        if (baixaGeral != null) baixa.idBaixaGeral = baixaGeral.Id;

                        this.Salvar(baixa, transacao, false);
                    }
                }
            }
        }

        /// <summary>
        /// Single-payment convenience wrapper over RegistrarPagamentos.
        /// </summary>
        public void RegistrarPagamento(Orcamento orcamento, OrcamentoPagamento orcPag, IDbTransaction transacao = null)
        {
            this.RegistrarPagamentos(orcamento, new[] { orcPag }, transacao);
        }

        /// <summary>
        /// Saves the payments, then recalculates the quote's finances. When no transaction is
        /// passed, it opens, commits or rolls back its own; a caller's transaction is left for the
        /// caller to finish.
        /// </summary>
        public void RegistrarPagamentos(Orcamento orcamento, IEnumerable<OrcamentoPagamento> listaPagamentos, IDbTransaction transacao = null)
        {
            var conn = Transacoes.NovaConexao();

            var transacaoPropria = false;
            if (transacao == null)
            {
                transacao = conn.BeginTransaction();
                transacaoPropria = true;
            }

            try
            {
                foreach (var orcPag in listaPagamentos)
                {
                    this.Salvar(orcPag, transacao, false);
                }

                this.AtualizarFinanceiroVenda(orcamento, transacao);

                if (transacaoPropria)
                {
                    transacao.Commit();
                }

                // The in-memory list grows only after the save and recalculation succeed, so a
                // failed call leaves orcamento.Pagamento untouched.
                orcamento.Pagamento.AddRange(listaPagamentos);
            }
            catch (Exception ex)
            {
                if (transacaoPropria)
                {
                    transacao.Rollback();
                }
                throw ex;
            }
        }

        /// <summary>
        /// Always works in its own transaction, so it cannot be combined with a caller's unit of
        /// work.
        /// </summary>
        public void EstornarPagamentos(Orcamento orcamento, IEnumerable<OrcamentoPagamento> listaPagamentos)
        {
            var conn = Transacoes.NovaConexao();
            var transacao = conn.BeginTransaction();

            try
            {
                //I - Estornar cada pagamento da venda
                foreach (var orcPag in listaPagamentos)
                {
                    conn.Execute("delete from OrcamentoPagamento where idOrcPag = @idOrcPag", orcPag, transacao);

                    // The payment is removed from memory before AtualizarFinanceiroVenda runs, so
                    // the recalculation sees the list without it. SingleOrDefault throws if two
                    // entries share the id. Removals are not undone when the transaction rolls
                    // back.
                    orcamento.Pagamento.Remove(orcamento.Pagamento.SingleOrDefault(x => x.idOrcPag == orcPag.idOrcPag));
                }

                //II - Atualizar o financeiro da Venda

                this.AtualizarFinanceiroVenda(orcamento, transacao);


                transacao.Commit();
            }
            catch (Exception ex1)
            {
                transacao.Rollback();
                throw ex1;
            }
        }

        /// <summary>
        /// Single-payment convenience wrapper over EstornarPagamentos.
        /// </summary>
        public void EstornarPagamento(Orcamento orcamento, OrcamentoPagamento orcPag)
        {
            this.EstornarPagamentos(orcamento, new[] { orcPag });
        }

        public bool ExisteNFe(int idOrcamento)
        {
            // True when at least one NotaFiscal row for this quote has idNotaFiscalTipo 1.
            return Count<NotaFiscal>("where idOrcamento = @idOrcamento and idNotaFiscalTipo = 1", new { idOrcamento }) > 0;
        }

        public bool ExisteNFCe(int idOrcamento)
        {
            // Same check as ExisteNFe, but for idNotaFiscalTipo 2.
            return Count<NotaFiscal>("where idOrcamento = @idOrcamento and idNotaFiscalTipo = 2", new { idOrcamento }) > 0;
        }
    }
}
