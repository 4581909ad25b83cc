/*
 * Turns the lines of a bank return file into review rows, then settles the rows the user selected.
 * ProcessarRetorno finds each boleto's receivable by current account and document number, maps the
 * bank movement code to an occurrence type and decides whether the title may be settled.
 * BaixarRetorno takes the selected rows that have a matched title, builds one receivable
 * settlement line per row and saves them all as one general settlement inside a single database
 * transaction. Two further helpers build a payable or a receivable from a bank reconciliation
 * item.
 */
using Boleto2Net;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Classes.Boleto;
using Gestor.Classes.Boleto.Banco;
using Cybevia.Boleto.Interop.Enums;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Views.Financeiro;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        /// <summary> Gerar Baixa dos títulos selecionados a partir do retorno bancário.</summary>
        public DadosBaixaResult BaixarRetorno(Titulo titulo, ContaCorrente contaCorrente, List<RetornoResult> listaRetorno)
        {
            // This is a deferred LINQ query, so it is evaluated again by Count, foreach, Sum and
            // Select. A selected row without a matched title is silently left out.
            var baixas = listaRetorno.Where(x => x.Selecionado == true && x.Titulo != null);
            int empresaId = Cfg.EmpresaId;

            // Both checks run before the transaction is opened, so a failure here leaves nothing
            // to roll back.
            if (contaCorrente.Empresa == null)
                throw new Exception("Empresa não encontrada.");
            if (baixas.Count() == 0)
                throw new Exception("Nenhum título selecionado para baixa.");

            var transaction = ConexaoBanco.TransactionGet();
            var dadosBaixaResult = new DadosBaixaResult();

            try
            {
                var recebersResult = new List<ReceberPagarBaixaBase>();

                foreach (RetornoResult baixa in baixas)
                {
                    // Every settlement line uses the matched title of its own return line for the
                    // client account, the receivable, the account id and the deleted flag.
                    var receberBaixa = new ReceberBaixa
                    {
                        Id = 0,
                        Conta = baixa.Titulo.ContaCliente,
                        Usuario = UsuarioAtual.Get(),
                        DataCadastro = DateTime.Now,
                        Valor = baixa.ValorBaixa,
                        ContaCorrenteId = baixa.Titulo.ContaCorrenteId,
                        Excluido = baixa.Titulo.ExcluidoId,
                        ContaReceber = baixa.Titulo,
                        FatoGeradorId = empresaId,
                        FatoGeradorCodigo = "ID",
                    };
                    recebersResult.Add(receberBaixa);
                }

                // For example, selected rows of 100.00 and 50.50 give 150.50. That figure becomes
                // TotalPagar, TotalAcertoBaixa and the returned TotalBaixa.
                decimal totalPagar = baixas.Sum(x => x.ValorBaixa);
                // Fine, interest, surcharge and discount are all zero, so the settled amount is
                // exactly the sum of the rows' ValorBaixa. The tariff adjustment flag is true for
                // any nonzero configuration value.
                var solicitacao = new SolicitacaoBaixaGeral
                {
                    Recebers = baixas.Select(x => x.Titulo).ToList(),
                    Recebe = recebersResult,
                    TotalRecebe = 0,
                    TotalPagar = totalPagar,
                    TotalAcertoBaixa = totalPagar,
                    TotalMulta = 0,
                    TotalJuros = 0,
                    TotalAcrescimo = 0,
                    TotalDesconto = 0,
                    ContaCorrente = contaCorrente,
                    EmpresaId = empresaId,
                    LiquidadoTipo = FormaPagamentoUtils.GetLiquidadoTipo(FormaPagto.BOLETO),
                    Liquidado = true,
                    Cancelado = false,
                    LiquidadoPor = UsuarioAtual.Get(),
                    LiquidadoData = DateTime.Now,
                    OrigemBaixa = OrigemBaixaEnum.Retorno,
                    LiquidadoHora = DateTime.Now.TimeOfDay,
                    BaixaTaxaTarifaBancaria = Cfg.BoletoBaixarTarifaBancaria,
                    AutomaticoAjustaTaxaTarifaBancaria = Cfg.BoletoAutomaticoAjustaTarifaBancaria != 0,
                };

                // The commit happens only after the save returns. An exception from the save or
                // from the commit reaches the catch and rolls everything back.
                var salvar = Salvar_ReceberPagarBaixa(solicitacao, transaction);
                ConexaoBanco.TransactionCommit(transaction);

                // The id comes from the general settlement that the save returned.
                dadosBaixaResult.Id = salvar.SolicitacaoBaixaGeral.Id;
                dadosBaixaResult.TotalBaixa = totalPagar;

                return dadosBaixaResult;
            }
            catch (Exception er)
            {
                // After the rollback the exception is rethrown, so the caller sees the failure and
                // no part of the settlement stays in the database.
                ConexaoBanco.TransactionRollback(transaction);
                throw er;
            }
        }

        /// <summary>Processa o conteúdo do retorno (arquivo RET).</summary>
        public List<RetornoResult> ProcessarRetorno(ContaCorrente contaCorrente, Boletos listaBoletos)
        {
            var listaRetorno = new List<RetornoResult>();
            foreach (Boleto boleto in listaBoletos)
            {
                // The receivable is matched on the account's id plus the boleto's document number.
                // The LEFT JOIN keeps receivables with no matching juridica row, leaving PessoaId
                // and PessoaNome null. CodigoParcela joins id and installment, so id 42,
                // installment 3 gives "42/3".
                var titulo = Get<Receber>(
                    @"Select
                    r.*,
                    j.Pessoa_ClienteId AS PessoaId,
	                j.Pessoa_ClienteNome AS PessoaNome,
                    CONCAT(r.Id, '/',r.Parcela) CodigoParcela
                    from receber r 
                    LEFT JOIN juridica j on j.Pessoa_ApelidoJuridica = r.IdPessoa 
                    WHERE r.ContaCorrente_id = ?ContaCorrenteId AND r.Documento = ?Documento",
                    new { ContaCorrenteId = contaCorrente.Id, Documento = boleto.NumeroDocumento });

                if (titulo != null)
                {
                    // The bank's nosso número is copied onto the in-memory title only. Nothing is
                    // saved here.
                    titulo.NossoNumero = boleto.NossoNumero;
                }

                // The occurrence mapper is chosen by the account's bank, and it runs for every
                // boleto, matched or not.
                TipoOcorrenciaEnum ocorrenciaEnum =
                    BancoOcorrencias.Criar(contaCorrente.Banco)
                        .ObterTipoOcorrencia(boleto.CodigoMovimentoRetorno);

                RetornoResult retornoResult = new RetornoResult
                {
                    DataVencimento = boleto.DataVencimento,
                    ValorMulta = boleto.ValorMulta,
                    ValorTitulo = titulo != null ? titulo.Valor : boleto.ValorTitulo,
                    NossoNumero = boleto.NossoNumero,
                    ValorPago = boleto.ValorPago,
                    ValorJuros = boleto.ValorJurosDia,
                    Boleto = boleto,
                    Titulo = titulo,
                    TipoOcorrencia = ocorrenciaEnum
                };

                if (titulo != null)
                {
                    int? pessoaId = titulo.IdPessoa;
                    if (pessoaId != null)
                    {
                        // The display name is the client name if present, otherwise the person
                        // name.
                        Pessoa pessoa = Get<Pessoa>(Convert.ToInt32(pessoaId));
                        retornoResult.Pessoa =
                            pessoa.ClienteNome ??
                            pessoa.PessoaNome;
                    }

                    // Only titles whose payment form is boleto can ever be marked as settleable.
                    if (titulo.FormaPagamento == FormaPagto.BOLETO)
                    {
                        if (LiquidadoETarifaPrevista(ocorrenciaEnum))
                        {
                            // The comparison needs exact equality. A title of 100.00 paid with
                            // 100.00 can be settled, but the same title paid with 102.50 including
                            // interest cannot.
                            if (boleto.ValorPago == titulo.Valor)
                            {
                                retornoResult.SituacaoRetorno = SituacaoRetornoEnum.TituloPodeSerBaixado;
                            }
                            else
                            {
                                retornoResult.SituacaoRetorno = SituacaoRetornoEnum.TituloNaoDevePoderSerBaixado;
                            }
                        }
                        else
                        {
                            // Only this branch records a reason, taken from the bank's description
                            // of the movement.
                            retornoResult.SituacaoRetorno = SituacaoRetornoEnum.TituloNaoDevePoderSerBaixado;
                            retornoResult.MotivoSituacaoRetorno = boleto.DescricaoMovimentoRetorno;
                        }                        
                    }
                    else
                    {
                        retornoResult.SituacaoRetorno = SituacaoRetornoEnum.TituloNaoDevePoderSerBaixado;
                    }
                }
                else
                {
                    // A boleto with no matching receivable is still added to the result, but it is
                    // always marked as not settleable and has no title or person.
                    retornoResult.SituacaoRetorno = SituacaoRetornoEnum.TituloNaoDevePoderSerBaixado;
                }
                listaRetorno.Add(retornoResult);
            }
            return listaRetorno;
        }

        public Pagar GerarPagarConciliacaoBancoItem(ConciliacaoBancoItem item,
            int? centroCustoId = null, int? planoContaId = null, int? pessoaId = null)
        {
            // Both dates come from the reconciliation date, while DataCadastro is today's date
            // without a time. The cost centre, chart account and person default to null when not
            // passed.
            var pagar = new Pagar
            {
                DataCadastro = DateTime.Today,
                DataCompetencia = item.DataConciliacao,
                DataPrevisao = item.DataConciliacao,
                Conta = item.TextoEditado,
                CentroCustoId = centroCustoId,
                PlanoContaId = planoContaId,
                IdPessoa = pessoaId,
            };
            return pagar;
        }

        public Receber GerarReceberConciliacaoBancoItem(ConciliacaoBancoItem item,
            int? centroCustoId = null, int? planoContaId = null, int? pessoaId = null)
        {
            // This builds a receivable with the same field mapping as the payable builder above.
            var receber = new Receber
            {
                DataCadastro = DateTime.Today,
                DataCompetencia = item.DataConciliacao,
                DataPrevisao = item.DataConciliacao,
                Conta = item.TextoEditado,
                CentroCustoId = centroCustoId,
                PlanoContaId = planoContaId,
                IdPessoa = pessoaId,
            };
            return receber;
        }
    }
}
