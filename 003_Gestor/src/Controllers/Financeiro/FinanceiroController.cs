/*
 * Keeps account balances and financial movements for the financial module: it moves money between
 * accounts, reverses those transfers, lists the latest settlements of a receivable or payable, and
 * builds period summaries of movements. Transfers and reversals follow the same pattern. They take
 * an optional transaction and create one when none is given. They open or reconcile movements,
 * save the transfer, and only then shift both balances through AtualizarSaldoConta, so everything
 * commits or rolls back together. ConsultarResumoMovimento combines the grouped totals of
 * ConsultarResumoDetalhe with the opening balance from ConsultarSaldoCaixa. The read queries run
 * through Dapper on this.Transacao.Connection.
 */
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Financeiro;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Controllers.Financeiro
{
    /// <summary>
    /// Controller para regras de negócio do módulo financeiro
    /// </summary>
    public partial class FinanceiroController : CRUDController
    {
        /// <summary>
        /// Construtor usado para instânciar o controller
        /// </summary>
        public FinanceiroController()
        {

        }

        /// <summary>
        /// Adds valorOperacao to the stored balance inside the UPDATE itself, so the balance is
        /// never read in C# first. A negative value subtracts, which is how the transfer methods
        /// debit an account. If no row has the given id, nothing changes.
        /// </summary>
        public void AtualizarSaldoConta(int contaCorrenteId, decimal valorOperacao, IDbTransaction transacao = null)
        {
            Db.Conexao().Executar("UPDATE ContaCorrente SET Saldo = Saldo + @valorOperacao WHERE ContaCorrenteId = @contaCorrenteId", new { valorOperacao = valorOperacao, contaCorrenteId = contaCorrenteId }, transacao);
        }        

        /// <summary>
        /// Returns one row per BaixaGrupoId for the given document: the settlement with the highest
        /// id in that group. For example, a group holding settlement ids 5 and 8 yields only row 8.
        /// </summary>
        public IEnumerable<ReceberPagarBaixaBase> ListaBaixas(ReceberPagarBase documento)
        {
            string tabela = string.Empty;
            // Only a Receber reads ReceberBaixa. Every other ReceberPagarBase, not just Pagar,
            // falls through to PagarBaixa.
            if (documento is Receber)
            {
                tabela = "ReceberBaixa";
            }
            else
            {
                tabela = "PagarBaixa";
            }

            string qry = "";
            // The table name also makes up the key column name (table + "Id"), so both settlement
            // tables must follow that naming for the query to run.
            qry += $"SELECT b.* FROM {tabela} b ";
            qry += $"WHERE b.{tabela}Id IN ( ";
            // documento.CampoId supplies both the filter column and the parameter name, so the
            // document must expose a property with that same name for Dapper to bind the value.
            qry += $"SELECT MAX({tabela}Id) FROM {tabela} WHERE {documento.CampoId} = @{documento.CampoId} ";
            qry += $"GROUP BY BaixaGrupoId ";
            qry += $") ";


            // The document object itself is the parameter source, and Dapper binds the @ parameter
            // from its matching property.
            return this.Transacao.Connection.Query<ReceberPagarBaixaBase>(qry, documento);
        }

        /// <summary>
        /// Transferênca / Movimentação entre contas.<br/>
        /// 1 - Realiza os lançamentos financeiro e atualiza o saldo das contas correntes
        /// </summary>
        /// <param name="transferencia"></param>
        /// <param name="transacao"></param>
        public void TransferenciaEntreContas(TransferenciaConta transferencia, IDbTransaction transacao = null)
        {
            /// Cria transação caso não exista uma
            bool criouTransacao = false;
            // When this method creates the transaction it also owns it and commits or rolls it
            // back. When the caller passes one in, committing is left to the caller.
            if(transacao == null)
            {
                transacao = Db.Txn();
                criouTransacao = true;
            }

            try
            {
                var movController = new MovimentoController();

                /// Realiza o lançamento financeiro de débito na conta credora
                if (transferencia.MovimentoContaCreditoId == null) 
                {
                    // The movement on the origin account is opened only when the transfer has no
                    // id for it yet, so a transfer that already carries the id reuses that
                    // movement.
                    var args = new AbrirMovimentoArgs();
                    args.SetClienteUsuario(Sessao.ClienteUsuario);
                    args.SetContaCorrente(transferencia.ContaOrigemId);
                    args.SetGerarLancamentoPadrao(true);
                    args.SetTransacao(transacao);
                    var movimentoContaCreditoId = movController.Abrir(args);

                    // Throwing here sends control to the catch block, which rolls back any work
                    // done so far only when this method created the transaction.
                    if(movimentoContaCreditoId == null)
                    {
                        throw new Exception("Movimento crédito não gerado.");
                    }

                    transferencia.SetMovimentoContaCreditoId(movimentoContaCreditoId.Value);
                }


                /// Cria lançamento financeiro de crédito na conta devedora
                if(transferencia.MovimentoContaDebitoId == null)
                {
                    // Same steps as above, but the movement is opened on the destination account
                    // and its id is stored as MovimentoContaDebitoId.
                    var args = new AbrirMovimentoArgs();
                    args.SetClienteUsuario(Sessao.ClienteUsuario);
                    args.SetContaCorrente(transferencia.ContaDestinoId);
                    args.SetGerarLancamentoPadrao(true);
                    args.SetTransacao(transacao);
                    var movimentoContaDebitoId = movController.Abrir(args);

                    if(movimentoContaDebitoId == null)
                    {
                        throw new Exception("Movimento débito não gerado");
                    }

                    transferencia.SetMovimentoContaDebitoId(movimentoContaDebitoId.Value);
                }

                // Status, settling user and timestamp are set before Salvar so they are written in
                // the same save.
                transferencia.SetSituacao(SituacaoTransferenciaEnum.TransferenciaLancada);
                transferencia.SetUsuarioBaixaId(Sessao.ClienteUsuario.Codigo());
                transferencia.SetDataBaixa(DateTime.Now);                

                // This controller is passed in along with the transaction, so the save joins the
                // same unit of work.
                new TransferenciaContaController().Salvar(this, transferencia, transacao);

                ///Se a conciliacao estiver ativada
                if(Sessao.ClienteAcesso.ContaCorrenteConciliacaoEfetivo())
                {
                    // Using .Value is sound here because both ids were filled in above or were
                    // already present.
                    movController.ConciliarMovimentoFinanceiro(transferencia.MovimentoContaCreditoId.Value, transacao);
                    movController.ConciliarMovimentoFinanceiro(transferencia.MovimentoContaDebitoId.Value, transacao);
                }

                /// Atualiza o saldo da conta corrente no final do mês / dia
                this.AtualizarSaldoConta(transferencia.ContaOrigemId, transferencia.Valor * -1, transacao);
                // With the line above, a transfer of 100 from an origin at 500 to a destination at
                // 50 leaves them at 400 and 150.
                this.AtualizarSaldoConta(transferencia.ContaDestinoId, transferencia.Valor, transacao);

                // Commits only a transaction this method created. A caller's transaction stays
                // open.
                if (criouTransacao)
                {
                    transacao.Commit();
                }
            }
            catch (Exception ex)
            {
                if (criouTransacao)
                {
                    transacao.Rollback();
                }
                throw ex;
            }

        }

        /// <summary>
        /// Undoes TransferenciaEntreContas within one transaction. It checks the movements when
        /// reconciliation is on, marks the transfer as reversed, removes reconciliation and then
        /// swaps the balance changes back.
        /// </summary>
        public void EstornarTransferenciaEntreContas(TransferenciaConta transferencia, IDbTransaction transacao = null)
        {
            /// Cria transação caso não exista uma
            bool criouTransacao = false;
            if (transacao == null)
            {
                transacao = Db.Txn();
                criouTransacao = true;
            }

            try
            {
                var movController = new MovimentoController();

                /// Realiza o estorno, caso seja com conciliação ativada
                if (Sessao.ClienteAcesso.ContaCorrenteConciliacaoEfetivo())
                {
                    ///Faz as validações caso a conciliação esteja ativa
                    var movsFin = movController.GetAll<Movimento>("WHERE MovimentoFinanceiroId IN(@movFinCre , @movFinDeb)", new { movFinCre = transferencia.MovimentoContaCreditoId, movFinDeb = transferencia.MovimentoContaDebitoId });
                    // Both movements are loaded, and the reversal stops if both carry the
                    // transfer-credit type or both carry the transfer-debit type.
                    if(movsFin.Count(p => p.LancamentoPadraoTipoCodigo == LancamentoPadraoTipo.TRANSFERENCIA_CREDITO) > 1){
                        throw new Exception("Um dos movimentos financeiros selecionado(a) possui lançamento padrão igual a do outro movimento financeiro.");
                    }
                    if (movsFin.Count(p => p.LancamentoPadraoTipoCodigo == LancamentoPadraoTipo.TRANSFERENCIA_DEBITO) > 1){
                        throw new Exception("Um dos movimentos financeiros selecionado(a) possui lançamento padrão igual a do outro movimento financeiro.");
                    }
                }

                // Clearing the settling user and date undoes what the transfer recorded when it
                // was posted.
                transferencia.SetSituacao(SituacaoTransferenciaEnum.TransferenciaEstornada);
                transferencia.SetUsuarioBaixaId(null);
                transferencia.SetDataBaixa(null);
                new TransferenciaContaController().Estornar(this, transferencia, transacao);

                ///Se a conciliacao estiver ativada
                if (Sessao.ClienteAcesso.ContaCorrenteConciliacaoEfetivo())
                {
                    // With reconciliation on, both movement ids must be set, because .Value throws
                    // InvalidOperationException on a null id.
                    movController.EstornarConciliarMovimentoFinanceiro(transferencia.MovimentoContaCreditoId.Value, transacao);
                    movController.EstornarConciliarMovimentoFinanceiro(transferencia.MovimentoContaDebitoId.Value, transacao);
                }

                /// Atualiza o saldo da conta corrente no final do mês / dia
                this.AtualizarSaldoConta(transferencia.ContaOrigemId, transferencia.Valor, transacao);
                // Mirrors the transfer: reversing 100 returns the origin from 400 to 500 and the
                // destination from 150 to 50.
                this.AtualizarSaldoConta(transferencia.ContaDestinoId, transferencia.Valor * -1, transacao);

                if (criouTransacao)
                {
                    transacao.Commit();
                }
            }
            catch (Exception ex)
            {
                if (criouTransacao)
                {
                    transacao.Rollback();
                }
                throw ex;
            }

        }

        /// <summary>
        /// Totals movements per standard entry type and account. It can be filtered by competence
        /// dates (inclusive) and by one account, where a null contaCorrenteId means all accounts.
        /// </summary>
        public IEnumerable<ResumoMovimentoDetalhe> ConsultarResumoDetalhe(DateTime dataInicial , DateTime dataFinal , int? contaCorrenteId)
        {
            // Plan type 1 adds the value and type 2 subtracts it, so 100 under type 1 plus 30
            // under type 2 gives a Total of 70. Because ClienteSistemaId is tested in WHERE, rows
            // with no matching plan mapping are left out.
            var qry = @"SELECT X.* FROM (
                                SELECT
                                M.ContaCorrenteId,
                                M.LancamentoPadraoTipoCodigo,
                                LPT.PlanoContasGrupoSetorTipo as SetorTipo,
			                    LPT.Nome AS LancamentoPadraoTipoNome,
                                LPT.CodigoBalanco,			
                                SUM(CASE WHEN LPTP.PlanoContasTipo = 1 THEN M.Valor WHEN LPTP.PlanoContasTipo = 2 THEN (M.Valor) * -1 ELSE 0 END) Total
                                FROM Movimento M
                                INNER JOIN LancamentoPadraoTipo LPT ON LPT.LancamentoPadraoTipoId = M.LancamentoPadraoTipoCodigo
                                LEFT JOIN LancamentoPadraoTipoPlanoContas LPTP ON LPTP.LancamentoPadraoTipoCodigo = LPT.LancamentoPadraoTipoId
                                WHERE (@dataIni IS NULL OR(M.Competencia BETWEEN @dataIni and @dataFim))
				                AND (@contaCorrenteId IS NULL OR M.ContaCorrenteId = @contaCorrenteId) AND LPTP.ClienteSistemaId = @ClienteSistemaId
                                GROUP BY M.LancamentoPadraoTipoCodigo , M.ContaCorrenteId) X ORDER BY X.SetorTipo , X.CodigoBalanco ,  X.LancamentoPadraoTipoNome";
            var resultado = this.Transacao.Connection.Query<ResumoMovimentoDetalhe>(qry, new { dataIni  = dataInicial , dataFim = dataFinal, contaCorrenteId = contaCorrenteId });

            // Dapper buffers rows by default, so sector names set in this loop stay on the objects
            // that are returned.
            foreach (var item in resultado)
            {
                item.DefinirNomeSetorTipo(item.SetorTipo.NomeSetorTipo());
            }
            return resultado;
        }

        /// <summary>
        /// Builds the period summary. Movement in the period, final balance and period balance all
        /// take the same sum of the detail totals. The opening balance comes from a separate
        /// balance query.
        /// </summary>
        public ResumoMovimento ConsultarResumoMovimento(DateTime dataInicial, DateTime dataFinal , int? contaCorrenteId)
        {
            var resultado = new ResumoMovimento();

            /// Resumo dos detalhes
            var resumoDetalhe = this.ConsultarResumoDetalhe(dataInicial, dataFinal, contaCorrenteId);

            /// Resumo movimentação no período
            resultado.SetMovimentacaoNoPeriodo(resumoDetalhe.Sum(p => Convert.ToDecimal(p.Total)));            
            resultado.SetSaldoFinal(resumoDetalhe.Sum(p => Convert.ToDecimal(p.Total)));
            resultado.SetSaldoPeriodo(resultado.MovimentacaoNoPeriodo);

            resultado.ListaResumoDetalhe.AddRange(resumoDetalhe);

            // The balance query runs from DateTime.MinValue up to the day before dataInicial. When
            // dataInicial is itself MinValue, both bounds are MinValue, which avoids subtracting a
            // day from the smallest date.
            resultado.SetSaldoInicial(this.ConsultarSaldoCaixa(DateTime.MinValue, (dataInicial == DateTime.MinValue ? DateTime.MinValue : dataInicial.AddDays(-1)), contaCorrenteId).SaldoFinal);            

            // For example, an opening balance of 1000 and a period balance of -200 give an
            // accumulated balance of 800.
            resultado.SetSaldoAcumulado(resultado.SaldoInicial + resultado.SaldoPeriodo);

            return resultado;
        }

        /// <summary>
        /// Returns a single aggregate row with the signed sum of movements, using the same
        /// plan-type sign rule as the detail query.
        /// </summary>
        public SaldoCaixa ConsultarSaldoCaixa(DateTime dataInicial , DateTime dataFinal , int? contaCorrenteId)
        {
            // Here ClienteSistemaId is tested in the LEFT JOIN, so movements without a matching
            // mapping stay in and add 0 through ELSE. A start date of 0001-01-01 turns off the
            // date filter, and any other start uses an inclusive BETWEEN on Competencia.
            var qry = @"SELECT SUM(CASE WHEN LPTP.PlanoContasTipo = 1 THEN M.Valor WHEN LPTP.PlanoContasTipo = 2 THEN (M.Valor) * -1 ELSE 0 END) SaldoFinal
                                FROM Movimento M 
                                INNER JOIN LancamentoPadraoTipo LPT ON LPT.LancamentoPadraoTipoId = M.LancamentoPadraoTipoCodigo
                                LEFT JOIN LancamentoPadraoTipoPlanoContas LPTP ON LPTP.LancamentoPadraoTipoCodigo = LPT.LancamentoPadraoTipoId AND LPTP.ClienteSistemaId = @ClienteSistemaId
                                WHERE 
                                ((@datainicial = cast('0001-01-01' as datetime)) OR (@dataInicial = date('0001-01-01') AND @datafinal = date('0001-01-01')) OR (M.Competencia BETWEEN @datainicial AND @datafinal ))
                                AND (@contacorrenteId IS NULL OR M.ContaCorrenteId = @contacorrenteId)";

            var resultado = this.Transacao.Connection.Query<SaldoCaixa>(qry, new { dataInicial = dataInicial, dataFinal = dataFinal, contaCorrenteId = contaCorrenteId }).FirstOrDefault();
            resultado.SetaSaldoFinal(resultado.SaldoFinal);
            return resultado;
        }

        /// <summary>
        /// Metodo faz a busca do saldo caixa previsto, apenas baseado nos recebimentos e vencimentos
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <returns></returns>
        public SaldoCaixa ConsultarPrevisaoFinanceiro(DateTime dataInicial , DateTime dataFinal)
        {
            var qry = @"SELECT SUM(CASE WHEN LPTP.PlanoContasTipo = 1 THEN M.Valor WHEN LPTP.PlanoContasTipo = 2 THEN (M.Valor) * -1 ELSE 0 END) SaldoFinal
                                FROM Movimento M 
                                INNER JOIN LancamentoPadraoTipo LPT ON LPT.LancamentoPadraoTipoId = M.LancamentoPadraoTipoCodigo
                                LEFT JOIN LancamentoPadraoTipoPlanoContas LPTP ON LPTP.LancamentoPadraoTipoCodigo = LPT.LancamentoPadraoTipoId  AND LPTP.ClienteSistemaId = @ClienteSistemaId
                                WHERE 
                                ((@datainicial = cast('0001-01-01' as datetime)) OR (@dataInicial = date('0001-01-01') AND @datafinal = date('0001-01-01')) OR (M.Competencia BETWEEN @datainicial AND @datafinal ))
                                AND (@contacorrenteId IS NULL OR M.ContaCorrenteId = @contacorrenteId)";

            // Runs the same query as ConsultarSaldoCaixa with a null account, so it covers all
            // accounts and gives the same figure as ConsultarSaldoCaixa(dataInicial, dataFinal,
            // null).
            var resultado = this.Transacao.Connection.Query<SaldoCaixa>(qry, new { dataInicial = dataInicial, dataFinal = dataFinal, contaCorrenteId = (int?)null }).SingleOrDefault();
            resultado.SetaSaldoFinal(resultado.SaldoFinal);
            return resultado;
        }

        

    }
}
