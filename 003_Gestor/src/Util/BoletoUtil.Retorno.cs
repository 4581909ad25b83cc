/*
 * Turns the titles parsed from a bank return for boletos into stored data and actions.
 * ReturnContext holds the checking account and builds DadosRetorno summaries, looking up the
 * matching receivable by account, nosso número and due date. OccurrenceFilter holds the wanted
 * occurrence types, the generation batch whose Ocorrencias are walked, and a ReturnContext.
 * SessionWorkItem walks that batch inside a session: it records titles not found as error
 * messages, marks extensions as accepted, and posts a settlement for open receivables on confirmed
 * entry. BoletoItemContext copies title fields onto a boleto record and saves it; every class here
 * keeps its state in public fields that must be set before its methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Gestor.Modelos;
//Using para fazer a cobranca
using Cybevia.Boleto.Interop;
using Cybevia.Boleto.Interop.Interfaces;
using Cybevia.Boleto.Interop.Enums;

using Gestor.Classes;
using Gestor.Enums;
using NHibernate;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        /// <summary>
        /// Account must be assigned before either build method is called, because both use it to
        /// look up the receivable.
        /// </summary>
        private sealed class ReturnContext
        {
            public ContaCorrente Account;

            /// <summary>
            /// Builds the full summary: the open balance comes from GetReceivableBalance, and
            /// ValorPago is filled from the title's VlOutrasRetencoes.
            /// </summary>
            internal DadosRetorno BuildReturnData(ITituloBoleto o)
            {
                DadosRetorno dadosRetorno = new DadosRetorno();

                ISacadoBoleto sacado = o.Sacado;
                // A title without a payer gives a null name instead of an exception.
                dadosRetorno.Sacado = sacado == null ? null : sacado.Nome;
                dadosRetorno.NossoNumero = o.NossoNumero;
                dadosRetorno.CodOcorrencia = o.Ocorrencia.Codigo;
                dadosRetorno.Saldo = GetReceivableBalance(Account, o.NossoNumero, o.DataVencimento);
                dadosRetorno.ValorTitulo = o.ValorTitulo;
                dadosRetorno.ValorDesconto = o.ValorDesconto;
                dadosRetorno.ValorJuros = o.ValorJuros;
                dadosRetorno.DataVencimento = o.DataVencimento;
                dadosRetorno.ValorPago = o.VlOutrasRetencoes;
                dadosRetorno.DataCredito = o.DataCredito;
                dadosRetorno.ReceberPagar = FindReceivable(Account, o.NossoNumero, o.DataVencimento);
                return dadosRetorno;
            }

            /// <summary>
            /// Lighter variant that fills only the payer, nosso número, occurrence code and
            /// receivable, with no balance lookup and no amounts.
            /// </summary>
            internal DadosRetorno BuildBasicReturnData(ITituloBoleto o)
            {
                DadosRetorno dadosRetorno = new DadosRetorno();

                ISacadoBoleto sacado = o.Sacado;
                dadosRetorno.Sacado = sacado == null ? null : sacado.Nome;
                dadosRetorno.NossoNumero = o.NossoNumero;
                dadosRetorno.CodOcorrencia = o.Ocorrencia.Codigo;
                dadosRetorno.ReceberPagar = FindReceivable(Account, o.NossoNumero, o.DataVencimento);
                return dadosRetorno;
            }
        }

        private sealed class OccurrenceFilter
        {
            public TipoOcorrenciaEnum[] OccurrenceTypes;
            public GeracaoBoleto Generation;
            public ReturnContext ReturnBuilder;

            /// <summary>
            /// True when the title's occurrence type is in OccurrenceTypes; with {Prorrogacao,
            /// EntradaConfirmada}, a Prorrogacao title gives true, and an empty array always gives
            /// false.
            /// </summary>
            internal bool HasOccurrence(ITituloBoleto o)
            {
                OccurrenceTypeMatcher matcher = new OccurrenceTypeMatcher();
                matcher.Titulo = o;
                return Array.Exists(OccurrenceTypes, matcher.IsOccurrenceType);
            }

            /// <summary>
            /// Negation of HasOccurrence: true when the type is not listed, so the same Prorrogacao
            /// title gives false, and an empty array always gives true.
            /// </summary>
            internal bool HasOccurrenceFlag(ITituloBoleto o)
            {
                OccurrenceTypeChecker checker = new OccurrenceTypeChecker();
                checker.Titulo = o;
                return !Array.Exists(OccurrenceTypes, checker.MatchesOccurrenceType);
            }
        }

        /// <summary>
        /// Binds the title so IsOccurrenceType can serve as the Predicate for Array.Exists.
        /// </summary>
        private sealed class OccurrenceTypeMatcher
        {
            public ITituloBoleto Titulo;

            internal bool IsOccurrenceType(TipoOcorrenciaEnum c)
            {
                return c == Titulo.Ocorrencia.Tipo;
            }
        }

        /// <summary>
        /// Same comparison as OccurrenceTypeMatcher, bound to a title for use as an Array.Exists
        /// predicate.
        /// </summary>
        private sealed class OccurrenceTypeChecker
        {
            public ITituloBoleto Titulo;

            internal bool MatchesOccurrenceType(TipoOcorrenciaEnum c)
            {
                return c == Titulo.Ocorrencia.Tipo;
            }
        }

        /// <summary>
        /// Errors and Filter must be set before ProcessTitles runs; a missing title adds a message
        /// and the loop goes on with the next one.
        /// </summary>
        private sealed class SessionWorkItem
        {
            public List<string> Errors;
            public OccurrenceFilter Filter;

            internal void ProcessTitles(ISession session)
            {
                // Walks every occurrence in the generation batch; OccurrenceTypes is not applied
                // in this loop.
                foreach (ITituloBoleto o in Filter.Generation.Ocorrencias)
                {
                    // Finds the stored boleto by account and nosso número; SetMaxResults(1) keeps
                    // UniqueResult from failing when more than one row matches, so the first match
                    // is used.
                    Gestor.Modelos.Boleto boleto = NHibernateHelper.OpenSession().CreateCriteria<Gestor.Modelos.Boleto>()
                        .Add(InfraHelper.AddEq("ContaCorrente", Filter.ReturnBuilder.Account))
                        .Add(InfraHelper.AddEq("NossoNumero", o.NossoNumero))
                        .SetMaxResults(1).UniqueResult<Gestor.Modelos.Boleto>();

                    // The message names the account description, the title and the nosso número so
                    // the user can find the missing record.
                    if (boleto == null)
                        //Informar quando um título não for encontrado no sistema
                        Errors.Add(string.Format("Conta {0}: título {1} / {2} não encontrado no sistema.",
                                                 Filter.ReturnBuilder.Account.Descricao,
                                                 o.Titulo,
                                                 o.NossoNumero));
                    else
                    {
                        // An extension (prorrogação) only marks the boleto as accepted and updates
                        // it through the given session.
                        if (o.Ocorrencia.Tipo == TipoOcorrenciaEnum.Prorrogacao)
                        {
                            boleto.Aceito = true;
                            InfraCxaBanco.Atualizar(session, boleto);
                        }

                        // Confirmed entry settles the receivable only while it is still Aberto; in
                        // any other state nothing happens.
                        if (o.Ocorrencia.Tipo == TipoOcorrenciaEnum.EntradaConfirmada)
                        {
                            // This one amount feeds ProcessarTitulo, the settlement value and both
                            // values of the installment.
                            decimal valor = o.VlOutrasRetencoes;

                            if (boleto.ReceberPagar.Situacao == SituacaoReceberPagarEnum.Aberto)
                            {
                                // Takes the first title of type Protocolo and attaches it to the
                                // installment below.
                                Titulo titulo = NHibernateHelper.OpenSession().CreateCriteria<Titulo>()
                                    .Add(InfraHelper.AddEq("Tipo", TipoTituloEnum.Protocolo))
                                    .SetMaxResults(1).UniqueResult<Titulo>();

                                boleto.ReceberPagar.ProcessarTitulo(valor);

                                // GeracaoTituloBaixa takes lists, so the single receivable and its
                                // single installment are wrapped in one-element lists.
                                ReceberPagar[] receberPagars = new ReceberPagar[1];
                                receberPagars[0] = boleto.ReceberPagar;
                                var reiceberPagarsConvertido = receberPagars.ToList();

                                var receberPagarParcelaObj = new ReceberPagarParcela[1];
                                ReceberPagarParcela[] data = receberPagarParcelaObj;

                                // The installment is dated AppInfo.DataAtual and due today, with
                                // zero discount and surcharge; its cash register is resolved from
                                // the account, the current employee and that date.
                                data[0] =
                                        new ReceberPagarParcela
                                                {
                                                    Baixa = new BaixaGeral
                                                    {
                                                        Data = AppInfo.DataAtual,
                                                        Tipo = TipoReceberPagarEnum.ContasReceber,
                                                        Desconto = 0,
                                                        valor = valor,
                                                        Acrescimo = 0,
                                                    },
                                                    Data = AppInfo.DataAtual,
                                                    Usuario = AppInfo.Funcionario,
                                                    Vencimento = DateTime.Now.Date,
                                                    Caixa = InfraCxaBanco.BuscarCaixa(Filter.ReturnBuilder.Account, AppInfo.Funcionario, AppInfo.DataAtual),
                                                    Titulo = titulo,
                                                    ValorPago = valor,
                                                    ValorTitulo = valor
                                                };
                                List<Gestor.Modelos.ReceberPagarParcela> parcelas = data.ToList();

                                // A null result raises an exception, which ends the loop and
                                // leaves any remaining titles unprocessed.
                                if (
                                    InfraCxaBanco.GeracaoTituloBaixa(
                                        reiceberPagarsConvertido,
                                        parcelas,
                                        Filter.ReturnBuilder.Account,
                                        valor,
                                        AppInfo.DataAtual,
                                        false,
                                        0,
                                        0,
                                        OrigemBaixaEnum.Internalizacao
                                    ) == null)
                                    throw new Exception("Não foi possível dar baixa no título.");
                            }
                        }
                    }
                }
            }
        }

        private sealed class BoletoItemContext
        {
            public Gestor.Modelos.Boleto BoletoRecord;
            public ITituloBoleto Titulo;

            /// <summary>
            /// Copies SeuNumero into Observacao plus late interest, fee and other credits, then
            /// saves the record; both fields must be set beforehand.
            /// </summary>
            internal void SaveBoleto(ISession session)
            {
                BoletoRecord.Observacao = Titulo.SeuNumero;
                BoletoRecord.TaxaJuroAtraso = Titulo.JuroMora;
                BoletoRecord.Tarifa = Titulo.TarifaPorBoleto;
                BoletoRecord.ValorOutrosCreditos = Titulo.ValorOutrosCreditos;
                session.Save(BoletoRecord);
            }
        }
    }
}
