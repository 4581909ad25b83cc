/*
 * Produces the cash-flow listing with running balances, spreads a discount across several payable
 * or receivable documents, and reverses every settlement of one document. The reversal reads the
 * document's settlement rows, passes each to EstornoBaixa inside one transaction, then resets the
 * document to pending with Salvar on that same transaction. All database work goes through Dapper
 * on the connection returned by Conexao.Conectar.
 */
using Dapper;
using Gestor.Models.Financeiro;
using Gestor.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Enums;
using System.Data;
using Gestor.Enums.Situacao;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : Core.CRUDController
    {
        /// <summary>
        /// Returns the rows of the GET_FluxoCaixa script for the date range and optional account,
        /// with SaldoAnterior filled in as a running total over the rows in the order the script
        /// returns them.
        /// </summary>
        public IEnumerable<FluxoCaixaItem> ConsultarFluxoCaixa(DateTime dataInicial, DateTime dataFinal, int? contaCorrenteId)
        {

            var script = Properties.Resources.GET_FluxoCaixa;

            var retorno = Conexao.Conectar().Query<FluxoCaixaItem>(script, new { dataInicial = dataInicial, dataFinal = dataFinal, contaCorrenteId = contaCorrenteId }).ToList();

            // Each row adds its own SaldoAcumulado to the previous row's SaldoAnterior. For
            // example, values 100, 50 and -30 give 100, 150 and 120.
            for (int i = 0; i <= retorno.Count - 1; i += 1)
            {

                if (i == 0)
                {
                    retorno[i].SaldoAnterior = retorno[i].SaldoAcumulado;
                }
                else
                {
                    retorno[i].SaldoAnterior = retorno[i - 1].SaldoAnterior + retorno[i].SaldoAcumulado;
                }

            }

            return retorno;

        }

        /// <summary>
        /// Adds a share of valorDesconto to each document's Desconto, in proportion to its
        /// ValorOriginal. For example, with values 300 and 100 and a discount of 40, the shares are
        /// 75% and 25%, giving 30.00 and 10.00.
        /// </summary>
        public void RatearDescontoParcelas(List<ReceberPagarBase> listaDocumentos, decimal valorDesconto)
        {

            var totalDocumentos = listaDocumentos.Sum(s => s.ValorOriginal);
            var valorDescontoRestante = valorDesconto;

            foreach (var item in listaDocumentos)
            {

                // Once the discount is used up, the remaining documents get nothing more.
                if (valorDescontoRestante > 0)
                {
                    // The percentage is rounded to three places and the amount to cents, so the
                    // shares can fall short of the total. For example, three documents of 100 with
                    // a discount of 10 get 3.33 each, which leaves 0.01.
                    var porcentagemParcela = Decimal.Round((item.ValorOriginal * 100) / totalDocumentos, 3, MidpointRounding.AwayFromZero);
                    var valorDescontoPorcentagemParcela = Decimal.Round((valorDesconto * porcentagemParcela) / 100, 2, MidpointRounding.AwayFromZero);
                    var valorDescontoCalculadoParcela = valorDescontoPorcentagemParcela;

                    var valorDescontoParcela = default(decimal);

                    // Caps each share at the document's own value.
                    if (valorDescontoCalculadoParcela > item.ValorOriginal)
                    {
                        valorDescontoParcela = item.ValorOriginal;
                    }
                    else
                    {
                        valorDescontoParcela = valorDescontoCalculadoParcela;
                    }

                    item.Desconto = item.Desconto + valorDescontoParcela;

                    valorDescontoRestante = valorDescontoRestante - valorDescontoParcela;
                }

            }


            // Any cents left over from rounding go to the first document after sorting by
            // ValorOriginal ascending.
            if (valorDescontoRestante > 0)
            {

                var maiorParcela = listaDocumentos
                    .OrderBy(s => s.ValorOriginal)
                    .Take(1)
                    .SingleOrDefault();

                maiorParcela.Desconto = maiorParcela.Desconto + valorDescontoRestante;

            }

        }

        /// <summary>
        /// Returns false with no changes when the user lacks the BaixarParcelas permission for the
        /// module. Returns true after a committed reversal.
        /// </summary>
        public bool EstornarReceberPagar(ReceberPagarBase documento)
        {

            if (documento == null)
                throw new Exception(Properties.Resources.Erro_Aplicacao);

            if ((int)documento.Situacao != (int)SituacaoReceberPagarEnum.Pendente &&
                (int)documento.Situacao != (int)SituacaoReceberPagarEnum.BaixadaParcialmnete)
                throw new Exception(Properties.Resources.Financeiro_EstornarTodas);

            var modulo = String.Empty;
            var sql = String.Empty;

            // Pagar documents use the payables module and table names. Any other document type
            // uses the receivables ones.
            if (documento is Pagar)
            {
                modulo = Properties.Resources.Contas_Pagar;
                sql = Properties.Resources.ContaPagar;
            }
            else
            {
                modulo = Properties.Resources.Contas_Receber;
                sql = Properties.Resources.ContaReceber;
            }

            var conexao = Conexao.Conectar();

            var script = $@"select count(*) from {sql} where Id = @Id and (Situacao = 1 or Situacao = 3)";

            // A positive count aborts the reversal, and the count is placed into the error
            // message.
            var existe = conexao.Query<int>(script, documento).SingleOrDefault();

            if (existe > 0)
            {
                throw new Exception(string.Format(Properties.Resources.Financeiro_MudouSituacaoBaixa, existe));
            }

            if (Global.Permissoes.Validar(modulo, TipoPermissaoEnum.BaixarParcelas))
            {

                // Reversing every settlement and saving the document share this transaction, so a
                // failure in any step undoes them all.
                var transacao = conexao.BeginTransaction();

                try
                {
                    var historicos = new List<int>();

                    IEnumerable<ReceberPagarBaixaBase> listaBaixas = null;

                    if (documento is Pagar)
                    {

                        var doc = documento as Pagar;

                        if (doc != null)
                        {
                            // The Historico value is shifted by a fixed amount that depends on the
                            // document kind, and each shifted value is collected in historicos.
                            listaBaixas = GetAll<PagarBaixa>(@"
                            select ([Historico] + 75) 'Historico', 
                            mov.ValorBaixado,
                            mov.ContaCorrenteId,
                            mov.DataBaixa 
                            from PagarBaixa mov
                            where mov.PagarId = @PagarId", doc);
                        }

                    }
                    else

                    {

                        var doc = documento as Receber;

                        if (doc != null)
                        {
                            listaBaixas = GetAll<ReceberBaixa>(@"
                            select ([Historico] + 25) 'Historico', 
                            mov.ValorBaixado,
                            mov.ContaCorrenteId,
                            mov.DataBaixa 
                            from ReceberBaixa mov
                            where mov.ReceberId = @ReceberId", doc);
                        }

                    }

                    foreach (var mov in listaBaixas)
                    {

                        historicos.Add(mov.Historico);
                        // Each settlement is undone with the account balance adjusted and the
                        // settlement row removed.
                        EstornoBaixa(mov, transacao, ajustarSaldoContaCorrente: true, removerMovimentoBaixa: true);

                    }

                    // The document goes back to Pendente with its discount and settlement date
                    // cleared, which also removes any discount added by RatearDescontoParcelas.
                    documento.Desconto = 0;
                    documento.DataBaixa = null;
                    documento.Situacao = SituacaoReceberPagarEnum.Pendente;

                    Salvar(documento, transacao, false);

                    transacao.Commit();
                    return true;

                }
                catch (Exception ex)
                {
                    // The transaction is rolled back before the exception is thrown again to the
                    // caller.
                    transacao.Rollback();
                    throw ex;
                }

            }

            return false;
        }


    }

}
