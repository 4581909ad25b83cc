/*
 * Opens, looks up, closes and totals movements (Movimento) for a checking account.
 * ParametroSistema.Atual.TipoControleMovimento chooses between two modes: a continuous mode, where
 * an account may have one open movement whatever the date, and a per-date mode, where there is one
 * per day. VerificarMovimentoAberto is the main entry point: it resolves the account, asks
 * CarregarMovimentoAberto for an open movement and, if there is none, creates one with
 * IniciarMovimento. In continuous mode it may first ask the user for an opening value.
 * VerificarMovimentoAberto, FinalizarMovimento and TotalizarMovimento take an optional
 * IDbTransaction and, when given none, begin, commit or roll back their own on the connection from
 * ConexaoDataBase.GetConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Views.Financeiro;
using PessoaContaCorrente = Gestor.Models.Pessoas.PessoaContaCorrente;

namespace Gestor.Controllers.Financeiro
{
    public class MovimentoController : FinanceiroController
    {
        public MovimentoController() { }

        /// <summary>
        /// In continuous mode this reads every open movement of the account and returns the single
        /// Id, or null when there is none. Two or more open movements are treated as an
        /// inconsistent state and raise error 0050. In per-date mode it looks only for the open
        /// movement matching args.Data and the account. Neither query takes a transaction.
        /// </summary>
        public int? CarregarMovimentoAberto(AbrirMovimentoArgs args)
        {
            var conexao = ConexaoDataBase.GetConnection();

            if (ParametroSistema.Atual.TipoControleMovimento == TipoControleMovimentoEnum.Continuo)
            {
                var rows = GetAll<Movimento>(MovimentoSql.GetMovimentosAbertos,
                    new { ContaCorrenteId = args.ContaCorrenteId }).ToList();

                if (rows.Count() > 1)
                {
                    var x = "";

                    // Joins the Ids with dots and no trailing separator, so Ids 7 and 9 give "7.9"
                    // in the message.
                    for (var i = 0; i <= rows.Count - 1; i++)
                    {
                        x += rows[i].Id;

                        if (i != rows.Count - 1)
                        {
                            x += ".";
                        }
                    }

                    throw new NullReferenceException("0050: Pessoa com mais de um movimento aberto(Movimentos: " + x + " ).");
                }

                var movimento2 = rows.FirstOrDefault();

                return movimento2?.Id;
            }

            var movimento = Get<Movimento>(MovimentoSql.GetMovimentoAbertoPorData,
                new { Data = args.Data, ContaCorrenteId = args.ContaCorrenteId });

            return movimento?.Id;
        }

        /// <summary>
        /// Inserts a new open movement for the current user and returns its Id. When the opening
        /// value is non-zero, it also records a settled incoming transfer from the cash account
        /// parameter to the movement's account, tied to the movement through movement.Id as read
        /// after Save.
        /// </summary>
        public int IniciarMovimento(AbrirMovimentoArgs args)
        {
            var movimento = new Movimento
            {
                PessoaId = args.Pessoa == null ? args.PessoaId : args.Pessoa.Id,
                ValorAbertura = args.Valor,
                Situacao = SituacaoMovimentoEnum.EmAberto,
                ContaCorrenteId = args.ContaCorrenteId,
                UsuarioId = SessaoAtual.UsuarioAtual.Id,
            };

            if (ParametroSistema.Atual.TipoControleMovimento == TipoControleMovimentoEnum.Continuo)
            {
                // Continuous mode ignores args.Data and always dates the movement today.
                movimento.Data = DateTime.Today;
                movimento.DataCadastro = DateTime.Now.ToString();
            }
            else
            {
                // A default DateTime means the caller gave no date, so today is used and written
                // back into args, where the caller can see it.
                if (args.Data == new DateTime())
                {
                    args.Data = DateTime.Today;
                }

                movimento.Data = args.Data;
                movimento.DataCadastro = DateTime.Now.ToString();
            }

            Save(movimento, transacao: args.Transacao, log: false);

            // A zero opening value skips the transfer entirely, while a negative value still
            // creates one.
            if (args.Valor != decimal.Zero)
            {
                var contaCorrenteId = ParametroSistema.Atual.ContaCorrenteCaixaId;

                // Both the cash account parameter and args.ContaCorrenteId must have values for
                // the transfer. The variable is reused so that codes 0152 and 0164 show which of
                // the two was missing.
                if (!contaCorrenteId.HasValue)
                {
                    throw new NullReferenceException("0152: Conta corrente id não pode ser vazio.");
                }

                contaCorrenteId = args.ContaCorrenteId;

                if (!contaCorrenteId.HasValue)
                {
                    throw new NullReferenceException("0164: Conta corrente id não pode ser vazio.");
                }

                var transferenciaConta = new TransferenciaConta
                {
                    Tipo = TipoTransferenciaEnum.Entrada,
                    Situacao = SituacaoTransferenciaEnum.Baixada,
                    ValorBruto = args.Valor,
                    MovimentoId = movimento.Id,
                    ContaCorrenteOrigemId = ParametroSistema.Atual.ContaCorrenteCaixaId.Value,
                    ContaCorrenteDestinoId = args.ContaCorrenteId.Value,
                    Data = DateTime.Today,
                    DataHora = DateTime.Now.ToString(),
                    Historico = "Abertura de movimento",
                    Usuario = SessaoAtual.Usuario.Id,
                    DataCadastro = DateTime.Now
                };

                // Runs on args.Transacao, the same transaction used to save the movement.
                SaveMovimentoTransferenciaConta(transferenciaConta, args.Transacao);
            }

            return movimento.Id;
        }

        /// <summary>
        /// Returns the Id of the account's open movement, creating one when needed. On return the
        /// result is never null: every path that ends without an Id throws error 0001 instead.
        /// </summary>
        public int? VerificarMovimentoAberto(AbrirMovimentoArgs args)
        {
            // When no account is given, it is resolved from the person's account link, with
            // args.Pessoa passed as the query parameters. The resolved Id is stored back into args
            // for the steps below.
            if (!args.ContaCorrenteId.HasValue)
            {
                var pessoaContaCorrente = Get<PessoaContaCorrente>(PessoaContaCorrenteSql.GetPorPessoa, args.Pessoa);

                if (pessoaContaCorrente == null)
                {
                    throw new NullReferenceException("Conta corrente não encontrada para a pessoa " + args.Pessoa.Nome + ".");
                }

                args.ContaCorrenteId = pessoaContaCorrente.ContaCorrenteId;
            }

            int? result = null;
            var conexao = ConexaoDataBase.GetConnection();
            var localTransaction = false;

            // localTransaction records whether this method owns the transaction, so it commits or
            // rolls back only one it began itself and leaves a caller's transaction untouched.
            if (args.Transacao == null)
            {
                args.Transacao = conexao.BeginTransaction();
                localTransaction = true;
            }

            try
            {
                if (ParametroSistema.Atual.TipoControleMovimento == TipoControleMovimentoEnum.Continuo)
                {
                    result = CarregarMovimentoAberto(args);

                    if (!result.HasValue)
                    {
                        // With AbrirSeNaoExistir unset, a missing movement is not created and the
                        // check below throws 0001.
                        if (args.AbrirSeNaoExistir)
                        {
                            if (args.SemPopUp)
                            {
                                // SemPopUp creates the movement without asking for an opening
                                // value, so Valor is left unset in the new args.
                                result = IniciarMovimento(new AbrirMovimentoArgs
                                {
                                    Pessoa = args.Pessoa,
                                    PessoaId = args.PessoaId,
                                    ContaCorrenteId = args.ContaCorrenteId,
                                    Transacao = args.Transacao,
                                });
                            }
                            else
                            {
                                // The dialog is modal. If it is cancelled, result stays null and
                                // the check below throws 0001.
                                using (var form = new frmAberturaMovimento(args.Pessoa))
                                {
                                    if (form.ShowDialog() == DialogResult.OK)
                                    {
                                        result = IniciarMovimento(new AbrirMovimentoArgs
                                        {
                                            Pessoa = args.Pessoa,
                                            PessoaId = args.PessoaId,
                                            Valor = form.Valor,
                                            ContaCorrenteId = args.ContaCorrenteId,
                                            Transacao = args.Transacao,
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Per-date mode always creates a missing movement for the date. It ignores
                    // AbrirSeNaoExistir and SemPopUp, and passes neither the person nor an opening
                    // value.
                    if (args.Data == new DateTime())
                    {
                        args.Data = DateTime.Today;
                    }

                    // These args carry no transaction, so this lookup does not see uncommitted
                    // rows written earlier in args.Transacao.
                    result = CarregarMovimentoAberto(new AbrirMovimentoArgs
                    {
                        ContaCorrenteId = args.ContaCorrenteId,
                        Data = args.Data,
                    });

                    if (!result.HasValue)
                    {
                        result = IniciarMovimento(new AbrirMovimentoArgs
                        {
                            ContaCorrenteId = args.ContaCorrenteId,
                            Data = args.Data,
                            Transacao = args.Transacao,
                        });
                    }
                }

                if (!result.HasValue)
                {
                    throw new NullReferenceException("0001: Movimento não pode ser vazio.");
                }

                if (localTransaction)
                {
                    args.Transacao.Commit();
                }
            }
            catch (Exception e)
            {
                if (localTransaction)
                {
                    if (args.Transacao != null)
                    {
                        args.Transacao.Rollback();
                    }
                }

                throw e;
            }

            return result;
        }

        /// <summary>
        /// Closes a movement in three steps inside one transaction: clear it through
        /// LimparMovimentoAtual, write back each reviewed title, then mark it finished with the
        /// employee and the closing date and time. When the transaction is owned here, a failure in
        /// any step undoes all of them.
        /// </summary>
        public void FinalizarMovimento(int movimentoId, List<MovimentoTitulo> listaConferencia = null, IDbTransaction transacao = null, int? funcionarioId = null)
        {
            var localTransaction = false;
            var conexao = ConexaoDataBase.GetConnection();

            if (transacao == null)
            {
                transacao = conexao.BeginTransaction();
                localTransaction = true;
            }

            try
            {
                LimparMovimentoAtual(movimentoId, transacao);

                // A null list skips the title updates, and an empty list runs none. Each title is
                // written with its own statement on the shared connection and transaction.
                if (listaConferencia != null)
                {
                    foreach (var movimentoTitulo in listaConferencia)
                    {
                        conexao.Execute(MovimentoSql.UpdateMovimentoTitulo, movimentoTitulo, transacao);
                    }
                }

                var sql = MovimentoSql.UpdateMovimentoFinalizar;

                var sqlExecute = conexao.Execute(sql, new
                {
                    FuncionarioId = funcionarioId,
                    MovimentoId = movimentoId,
                    DataUltimaAtualizacao = DateTime.Today,
                    DataHoraFechamento = DateTime.Now.ToString(),
                }, transacao);

                if (localTransaction)
                {
                    transacao.Commit();
                }
            }
            catch (Exception err)
            {
                if (localTransaction)
                {
                    transacao.Rollback();
                }

                throw err;
            }
        }

        /// <summary>
        /// Recomputes a movement's totals with three statements: sales, then purchases, then the
        /// settled value. All three run on one transaction, so when it is owned here they commit or
        /// roll back together.
        /// </summary>
        public void TotalizarMovimento(int movimentoId,
            IDbTransaction transacao = null)
        {
            var localTransaction = false;
            var conexao = ConexaoDataBase.GetConnection();

            if (transacao == null)
            {
                transacao = conexao.BeginTransaction();
                localTransaction = true;
            }

            try
            {
                var sqlUpdateVendas = MovimentoSql.UpdateMovimentoVendas;

                var updateVendas =
                    conexao.Execute(sqlUpdateVendas, new { MovimentoId = movimentoId }, transacao);

                var sqlUpdateCompras = MovimentoSql.UpdateMovimentoCompras;

                var updateCompra =
                    conexao.Execute(sqlUpdateCompras, new { MovimentoId = movimentoId }, transacao);

                var sqlUpdateQuitacao = MovimentoSql.UpdateValorQuitado;

                var updateQuitacao =
                    conexao.Execute(sqlUpdateQuitacao, new { MovimentoId = movimentoId }, transacao);

                if (localTransaction)
                {
                    transacao.Commit();
                }
            }
            catch (Exception err)
            {
                if (localTransaction)
                {
                    transacao.Rollback();
                }

                throw err;
            }
        }

        /// <summary>
        /// Returns the bank movement of the account. If there is none, it inserts a minimal one
        /// dated today and returns it. The lookup runs without the transaction, and only the insert
        /// uses it.
        /// </summary>
        public Movimento LocalizarMovimentoBanco(int contaCorrenteId, IDbTransaction transacao = null)
        {
            var movimento = Get<Movimento>(MovimentoSql.GetMovimentoBanco,
                new { ContaCorrenteId = contaCorrenteId });

            if (movimento == null)
            {
                // The new movement is given only its date, creation time and account, and no
                // person, user, situation or opening value.
                movimento = new Movimento();
                movimento.Data = DateTime.Today;
                movimento.DataCadastro = DateTime.Now.ToString();
                movimento.ContaCorrenteId = contaCorrenteId;

                Save(movimento, transacao: transacao, log: false);
            }

            return movimento;
        }
    }
}
