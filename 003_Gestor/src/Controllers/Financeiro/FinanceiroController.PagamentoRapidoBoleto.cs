/*
 * Implements two financial operations for the controller. GerarPagamentoRapido opens a cash
 * movement for the signed-in user. Inside one database transaction it then saves a
 * single-installment payable and settles it at once through InterfaceBaixaService.BaixaGeral, so
 * the payable and its settlement share that movement id. GerarBoletoBancario fills each
 * receivable's bank account from its slip lookup and asks the user for an account when none was
 * passed and accounts are missing or several. It then writes the account and an observation note
 * back to the receber table, joining the caller's transaction or running its own.
 */
using Dapper;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Interfaces;
using Gestor.Models.Financeiro;
using Gestor.Properties;
using Gestor.Services;
using Gestor.Views.Financeiro;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using static Gestor.Classes.GeracaoParcelas;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        public Pagar GerarPagamentoRapido(PagamentoRapido pagamento)
        {
            // Validation runs before the movement is opened and before any transaction exists.
            Validate(pagamento);
            MovimentoController movimentoController = new MovimentoController();
            AbrirMovimentoArgs abrirMovimentoArgs = new AbrirMovimentoArgs();
            // The movement is opened on the account tied to the current user interface;
            // pagamento.IdContaCorrente is used only for the two settlement records below.
            abrirMovimentoArgs.contaCorrente = InterfaceUsuarioService.RetornarContaCorrenteUsuario();
            abrirMovimentoArgs.idUsuario = Convert.ToInt32(pagamento.IdUsuarioAutenticado);

            int? idMovimento = movimentoController.AbrirMovimento(abrirMovimentoArgs);

            // A movement id without a value ends the call with null before a transaction starts,
            // so callers must read null as nothing created.
            if (!idMovimento.HaValor())
                return null;

            // Save and BaixaGeral both receive this transaction, so the payable and its settlement
            // are committed or rolled back together.
            IDbTransaction transacao = ConnectionFactory.GetConnection().BeginTransaction();
            try
            {
                Pagar contas_pagar = new Pagar();
                contas_pagar.CaixaMovimento = (int)idMovimento;
                contas_pagar.PlanoConta = pagamento.IdPlanoContas;
                contas_pagar.Descricao = pagamento.Descricao;
                // The entry date is taken from DataLancamento, while both settlement records below
                // take their date from DataBaixa.
                contas_pagar.DataLancamento = pagamento.DataLancamento;
                contas_pagar.ValorTotal = pagamento.Valor;
                contas_pagar.Cartorio = 0;
                contas_pagar.ControleDespesa = 0;
                // The payable carries the full Valor as one installment with situation
                // ContasAtraso; its settlement is registered right after in the same transaction.
                contas_pagar.Situacao = SituacaoReceberPagarEnum.ContasAtraso;
                contas_pagar.QuantidadeParcelas = 1;
                contas_pagar.DataCobranca = true;
                contas_pagar.CentroCusto = pagamento.IdCentroCusto;
                contas_pagar.PermiteAntecipacao = false;

                // The payable is saved first inside the transaction, and then the same object is
                // added to the settlement request.
                Save(contas_pagar, transacao);

                // PagarBaixa and SolicitacaoBaixaGeral repeat the same movement id, account, user,
                // date, origin, note and payment form, so a change to one must be mirrored in the
                // other. Interest, fine and discount are zero, so with Valor 150.00 both
                // ValorTotal and valorTotalBaixa are 150.00.
                PagarBaixa Cpb = new PagarBaixa();
                Cpb.IdLancamentoBaixa = idMovimento.Value;
                Cpb.ValorJuros = decimal.Zero;
                Cpb.ValorMulta = decimal.Zero;
                Cpb.ValorDesconto = decimal.Zero;
                Cpb.DataBaixa = pagamento.DataBaixa;
                Cpb.Conta = pagamento.IdContaCorrente;
                Cpb.Usuario = pagamento.IdUsuarioAutenticado;
                Cpb.OrigemBaixa = OrigemBaixaEnum.CadastroPagar;
                Cpb.Obs = pagamento.Complemento;
                Cpb.IdFormaPagamento = pagamento.IdFormaPagamento;

                SolicitacaoBaixaGeral baixagPagar = new SolicitacaoBaixaGeral();
                baixagPagar.IdLancamentoBaixa = idMovimento.Value;
                baixagPagar.Multa = decimal.Zero;
                baixagPagar.Juros = decimal.Zero;
                baixagPagar.Desconto = decimal.Zero;
                baixagPagar.Usuario = pagamento.IdUsuarioAutenticado;
                baixagPagar.Conta = pagamento.IdContaCorrente;
                baixagPagar.DataBaixa = pagamento.DataBaixa;
                baixagPagar.Origem = OrigemBaixaEnum.CadastroPagar;
                baixagPagar.Obs = pagamento.Complemento;
                baixagPagar.IdFormaPagamento = pagamento.IdFormaPagamento;
                baixagPagar.valorTotalBaixa = pagamento.Valor;

                // Each list gets exactly one entry here: the payable and its settlement record.
                baixagPagar.pagar.Add(contas_pagar);
                baixagPagar.pagar_baixa.Add(Cpb);

                BaixaGeral baixa = InterfaceBaixaService.BaixaGeral(this, baixagPagar, transacao);

                // The commit comes after BaixaGeral, so an exception from the settlement also
                // undoes the saved payable.
                ConnectionFactory.CommitTransaction(transacao);

                return contas_pagar;
            }
            catch (Exception ex)
            {
                // Any failure rolls back this transaction and is rethrown; the movement was opened
                // before this transaction began.
                ConnectionFactory.RollBackTransaction(transacao);
                throw ex;
            }
        }

        /// <summary>
        /// Returns false only when accounts are needed and none was passed or chosen; otherwise it
        /// returns true after the updates, or throws.
        /// </summary>
        public bool GerarBoletoBancario(List<Receber> listaReceber, ContaCorrente contaCorrente = null, IDbTransaction transacao = null)
        {
            foreach (var receber in listaReceber)
            {
                // Looks up the registration linked to the caixa row whose cx_slip matches the
                // receivable's Slip, using the receivable itself as the Dapper parameter object.
                const string query = @"SELECT 
                                        rd_id     IdDados,
                                        rd_nome   Nome,
                                        rd_docnum Documento,
                                        rd_email  Email,
                                        rd_fone   Telefone,
                                        rd_nasc   Nascimento,
                                        rd_tipo   Tipo,
                                        rd_ie     Ie,
                                        rd_im     Im,
                                        rd_especialidade Funcao,
                                        rd_fantasia NomeFantasia,
                                        rd_contato RepresentanteLegal,
                                        rd_rg RgCpf,
                                        rd_privda Contribuinte,
                                        rd_id IdCadastro
                                        FROM rda 
                                            INNER JOIN caixa ON caixa.cx_rda = rda.rd_id 
                                        WHERE cx_slip = @Slip";

                var betSlip = ConnectionFactory
                                .GetConnection()
                                .Query<Receber>(query, receber, transacao, false)
                                .FirstOrDefault();

                // betSlip comes from FirstOrDefault, so a receivable whose slip has no matching
                // caixa row is skipped and keeps its own values.
                if (betSlip == null)
                    continue;

                // Values from the slip lookup take precedence; the receivable keeps its own only
                // where the lookup gives null or an empty string.
                receber.IdContaCorrente = betSlip.IdContaCorrente ?? receber.IdContaCorrente;
                receber.Conta = string.IsNullOrEmpty(betSlip.Conta) ? receber.Conta : betSlip.Conta;

                // A lookup with no Conta but with PossuiBoleto set aborts the whole call before
                // any transaction opens, and the message names the slip.
                if (string.IsNullOrEmpty(betSlip.Conta) && betSlip.PossuiBoleto)
                    throw new Exception($"Transação Slip {betSlip.Slip} do pagamento em PIX!");
            }

            // Example: three receivables with one account set gives qtdReceberComBoleto 1, which
            // is below 3, so the dialog is shown.
            var qtdReceberComBoleto = listaReceber.Count(x => x.IdContaCorrente.HasValue);

            // The user is asked to pick an account only when no account was passed in and more
            // than one receivable already carries one or some receivable carries none; otherwise
            // contaCorrente stays null and the check below returns false.
            if (contaCorrente == null && (qtdReceberComBoleto > 1 || qtdReceberComBoleto < listaReceber.Count))
            {
                using (frmSelecaoContaCorrente frmSelecaoContaCorrente = new frmSelecaoContaCorrente())
                {
                    if (frmSelecaoContaCorrente.ShowDialog() == DialogResult.OK)
                    {
                        contaCorrente = frmSelecaoContaCorrente.ContaCorrente;
                    }
                }
            }

            // A cancelled dialog leaves contaCorrente null and returns false with nothing written.
            // An empty list passes this check and later returns true.
            if (contaCorrente == null && listaReceber.Count > 0)
                return false;

            IDbConnection connection = ConnectionFactory.GetConnection();

            // The method commits or rolls back only a transaction it began itself; a transaction
            // passed in is left for the caller.
            bool commit = false;

            if (transacao == null)
            {
                transacao = connection.BeginTransaction();
                commit = true;
            }

            try
            {
                // FirstOrDefault on this query yields null when the account is inactive or has no
                // row.
                string queryContaCorrente = @"SELECT 
							cf_dir, 
							cf_id Id FROM ContaCorrente 
						WHERE 
							cf_ativo = 1 
							AND cf_id = @IdContaCorrente";

                // contaCorrentePadrao keeps the passed or chosen account because contaCorrente is
                // reloaded per receivable. It is not null here, since a non-empty list without an
                // account returned false above.
                ContaCorrente contaCorrentePadrao = contaCorrente;
                foreach (Receber receber in listaReceber)
                {
                    // Example: a receivable with IdContaCorrente 7 loads account 7; one without it
                    // loads the default account's Id.
                    int idContaCorrente = receber.IdContaCorrente.HasValue ? receber.IdContaCorrente.Value : contaCorrentePadrao.Id;
                    contaCorrente = Get<ContaCorrente>(idContaCorrente);

                    List<string> listaIncorrecoesBoleto = new List<string>();

                    if (!receber.IdContaCorrente.HasValue)
                    {
                        receber.IdContaCorrente = contaCorrente.Id;
                        listaIncorrecoesBoleto.Add("Banco não especificado. Será definido automaticamente pelo Sistema.");
                    }

                    if (string.IsNullOrEmpty(receber.Conta))
                    {
                        // The query parameters are taken from the loaded contaCorrente's
                        // properties.
                        receber.Conta = connection.Query<string>(queryContaCorrente, contaCorrente, transacao, false).FirstOrDefault();
                        listaIncorrecoesBoleto.Add("Já possui boleto e\nO documento está incompleto ou inválido.");
                    }

                    // Only receivables that lacked an account or a Conta are written; those that
                    // had both are left untouched.
                    if (listaIncorrecoesBoleto.Count > 0)
                    {
                        listaIncorrecoesBoleto.Add("Deseja gerar boleto?");
                        listaIncorrecoesBoleto.Add("Conta Corrente associada com sucesso! Porém não gerado boleto!");

                        // Juros and Multa are set only on the in-memory receivable; the UPDATE
                        // stores just the account id and the joined observation.
                        receber.Juros = contaCorrente.Juros;
                        receber.Multa = contaCorrente.Multa;

                        // re_obs is replaced with the notes joined by newlines: four lines when
                        // both account and Conta were missing, three when only one was.
                        string query = @"UPDATE 
                                        receber SET 
                                            re_codcontacorrente = @IdConta,
                                            re_codcontacorrente =  @IdConta,
                                            re_obs = @Observacao
                                        WHERE 
                                            re_codigo = @Id;";

                        int rowAffected = connection.Execute(query, new
                        {
                            Id = receber.Id,
                            IdConta = contaCorrente.Id,
                            Conta = receber.Conta,
                            Juros = contaCorrente.Juros,
                            Multa = contaCorrente.Multa,
                            Observacao = string.Join("\n", listaIncorrecoesBoleto)
                        }, transacao);
                    }
                }

                if (commit)
                    ConnectionFactory.CommitTransaction(transacao);

                return true;
            }
            catch (Exception ex)
            {
                if (commit)
                    ConnectionFactory.RollBackTransaction(transacao);

                throw ex;
            }
        }
    }
}
