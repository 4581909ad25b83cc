/*
 * Manages service contracts through their life cycle: reopening, confirming, cancelling, and
 * saving their items and invoices. Each write operation opens a transaction on the shared
 * connection and passes it to every inherited Save it performs. It then commits, or rolls back and
 * rethrows on any exception. Confirmation turns each contract invoice into an open receivable and,
 * when the contract asks for it, issues a boleto through FinanceiroController in the same
 * transaction, before marking the contract Vigente. Queries build SELECT text from a model's
 * TableAttribute plus a WHERE filter and run it through the inherited ExecuteQuery.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Servico;
using Gestor.Controllers.Financeiro;

namespace Gestor.Controllers.Servico
{
    public class ContratoController : CRUDController
    {
        public bool ContratoExisteReceberBaixado(int contratoId)
        {
            // Counts the contract's settled receivables. The ContratoID <> 0 condition makes id 0
            // always report false, and so does an empty result, since FirstOrDefault then yields
            // 0.
            const string sql = "SELECT COUNT(1) FROM Receber WHERE ContratoID = @contratoId AND Situacao = 'Baixado' AND ContratoID <> 0";

            return ExecuteQuery<int>(sql,
                                            new { contratoId })
                           .FirstOrDefault() > 0;
        }

        public void ReabrirContrato(Contrato contrato)
	    {
            // Reopening is refused once any receivable of the contract is settled. The check runs
            // before a transaction is opened, so nothing needs rolling back.
            if (ContratoExisteReceberBaixado(contrato.Id))
                throw new System.Exception("O contrato ja foi utilizado nao e possivel reabrir");

            var trans = ExecuteTransaction();

            try
		    {
                // The revision-cancel script runs with the contract's values first, then the
                // status change is saved. Both share one transaction, so either both persist or
                // neither does.
                var contratoReferenciaId = Save(SQLQuery.Relatorio.ContratoCancelarRevisao, contrato, trans);

                contrato.Situacao = SituacaoContratoEnum.Aprovacao;
                
                Save(contrato, trans);

                FinalizarTransacao(true, trans);
            }
		    catch(System.Exception ex)
		    {
                EstornarTransacao(trans);

                throw ex;
            }
        }

        public void ConfirmarContrato(Contrato contrato)
        {
            var trans = ExecuteTransaction();

            try
            {
                var listaFaturas = ListaFaturas(contrato.Id);

                // Created only when the first invoice needs a boleto, then reused for the
                // remaining invoices.
                FinanceiroController finctrl = null;

                foreach (var fatura in listaFaturas)
                {
                    var receber = new Receber();

                    // For example, the second of six invoices with Obs "X" yields "CONTRATO: X -
                    // Parcela 2/6". The total is the count of all invoices loaded for the
                    // contract.
                    receber.Historico = string.Format("CONTRATO: {0} - Parcela {1}/{2}", fatura.Obs, fatura.NumParcela, listaFaturas.Count());
                    receber.DataEmissao = System.DateTime.Now;
                    receber.DataVencimento = fatura.DataVencimento;
                    receber.Origem = OrigemReceberPagarEnum.Contrato;
                    receber.ValorDocumento = fatura.Valor;
                    receber.Situacao = SituacaoReceberPagarEnum.Aberto;
                    receber.Documento = contrato.Id.ToString();
                    receber.PlanoContaId = fatura.PlanoContaId;
                    receber.CentroCustoId = fatura.CentroCustoId;
                    receber.PessoaId = contrato.ClienteId;
                    receber.TituloId = fatura.TituloId;

                    Save(receber, trans);

                    // The invoice is linked to the receivable through the Id the receivable holds
                    // after its save.
                    fatura.ReceberId = receber.Id;
                    Save(fatura, trans);

                    //se o cliente tem cobranca boleto
                    if (contrato.GerarBoleto)
                    {
                        if (finctrl == null)
                            finctrl = new FinanceiroController();

                        var titulo = Get<Titulo>(fatura.TituloId);

                        // A title without a checking account aborts confirmation, and the catch
                        // rolls back every receivable and invoice saved so far.
                        if (!titulo.ContaCorrenteId.HasValue)
                            throw new System.Exception("Titulo da parcela " + titulo.Descricao + " nao possui conta corrente vinculada");

                        //busca conta
                        var conta = Get<ContaCorrente>(titulo.ContaCorrenteId.Value);

                        //gera boleto, tudo na transacao, depois commit
                        var boleto = finctrl.GerarBoleto(new List<Receber>() { receber },
                                                                        conta,
                                                                        trans);
                    }
                }

                // The contract becomes Vigente only after every invoice has been processed, inside
                // the same transaction.
                contrato.Situacao = SituacaoContratoEnum.Vigente;

                Save(contrato, trans);

                FinalizarTransacao(true, trans);
            }
            catch (System.Exception ex)
            {
                EstornarTransacao(trans);

                throw ex;
            }
        }

        /// <summary>
        /// Reads the stored row by the contract's Id and copies back only the PIS, COFINS and CSLL
        /// retention values. A missing row leaves the object unchanged.
        /// </summary>
        public void RecalcularContrato(Contrato contrato, IDbTransaction transacao = null)
        {
            const string sql = "SELECT * FROM Contrato WHERE Id = @Id";

            var contratoExistente = ExecuteQuery<dynamic>(sql, contrato, transacao).FirstOrDefault();

            if (contratoExistente != null)
            {
                contrato.PisRetencao = contratoExistente.PisRetencao;
                contrato.CofinsRetencao = contratoExistente.CofinsRetencao;
                contrato.CsllRetencao = contratoExistente.CsllRetencao;
            }
        }

        public void InserirFaturaContrato(Contrato contrato, List<ContratoFatura> faturas)
        {
            var trans = ExecuteTransaction();

            try
            {
                foreach (var fatura in faturas)
                {
                    fatura.ContratoId = contrato.Id;

                    // An invoice with NumParcela 0 gets one more than Count returns within this
                    // transaction: if Count returns 2, it becomes parcela 3. Nonzero numbers are
                    // kept as given.
                    if (fatura.NumParcela == 0)
                    {
                        fatura.NumParcela = Count<ContratoFatura>(SQLQuery.Relatorio.Vazio,
                                                                        contrato,
                                                                        "id",
                                                                        trans) + 1;
                    }

                    Save(fatura, trans);

                    // The in-memory list is extended inside the loop, before the commit.
                    contrato.ListaFaturas.Add(fatura);
                }

                FinalizarTransacao(true, trans);
            }
            catch (System.Exception ex)
            {
                EstornarTransacao(trans);

                throw ex;
            }
        }

        public ContratoItem SalvarItemContrato(Contrato contrato, ContratoItem item)
        {
            var trans = ExecuteTransaction();

            try
            {
                // Captured before Save, since an item counts as new only while its Id is 0.
                var primeiroLancamento = item.Id == 0;

                // With Quantidade 3, ValorUnitario 10 and ValorDesconto 5, ValorBruto is 30 and
                // ValorLiquido 25.
                item.ValorBruto = item.Quantidade * item.ValorUnitario;
                item.ValorLiquido = item.ValorBruto - item.ValorDesconto;

                Save(item, trans);

                // Runs with the same transaction so the stored contract row is read within this
                // unit of work.
                RecalcularContrato(contrato, trans);

                FinalizarTransacao(true, trans);

                // A new item joins ListaItens only after the commit succeeds, so a failed save
                // leaves the list unchanged.
                if (primeiroLancamento)
                {
                    contrato.ListaItens.Add(item);
                }

                return item;
            }
            catch (System.Exception ex)
            {
                EstornarTransacao(trans);

                throw ex;
            }
        }

        public IEnumerable<ContratoFatura> ListaFaturas(int idContrato)
        {
            var selectTable = this.MontaSelect(typeof(ContratoFatura));
            var queryList = this.MontaQuery(selectTable, "WHERE contrato_id = @idContrato");

            // Returns a materialized list of invoices whose contrato_id matches the given id.
            return this.ExecuteQuery<ContratoFatura>(queryList, new { idContrato }).ToList();
        }

        public IEnumerable<ContratoInfoAdicional> ListaInfoAdicional(int contratoId)
        {
            var selectTable = this.MontaSelect(typeof(ContratoInfoAdicional));
            var queryList = this.MontaQuery(selectTable, "WHERE ContratoId = @contratoId");

            return this.ExecuteQuery<ContratoInfoAdicional>(queryList, new { contratoId }).ToList();
        }

        /// <summary>
        /// Se algum item do contrato já está numa ordem de serviço ou NFS-e (Contrato.PreExcluir). Nada diz
        /// em que colunas: recusa.
        /// </summary>
        public bool ItensFaturados(int contratoId)
        {
            throw new System.NotSupportedException("ContratoController.ItensFaturados");
        }
            /// <summary>
        /// Transação aberta na conexão compartilhada; FinalizarTransacao a confirma, EstornarTransacao a desfaz.
        /// </summary>
        private IDbTransaction ExecuteTransaction()
        {
            // Each call starts a new transaction on the connection returned by Conexao.GetConexao;
            // the caller must end it through FinalizarTransacao or EstornarTransacao.
            return Conexao.GetConexao().BeginTransaction();
        }

        /// <summary>
        /// Commits when confirmar is true, otherwise rolls back; every caller here passes true.
        /// </summary>
        private void FinalizarTransacao(bool confirmar, IDbTransaction transacao)
        {
            if (confirmar)
                transacao.Commit();
            else
                transacao.Rollback();
        }

        private void EstornarTransacao(IDbTransaction transacao)
        {
            transacao.Rollback();
        }

        /// <summary>
        /// Executa o comando SQL com os valores do registro, na transação; devolve o primeiro valor que ele retornar.
        /// </summary>
        private object Save(string sql, object registro, IDbTransaction transacao)
        {
            // Runs on the transaction's own connection, so the statement joins the caller's unit
            // of work.
            return transacao.Connection.ExecuteScalar(sql, registro, transacao);
        }

        /// <summary>
        /// SELECT de todas as colunas da tabela do modelo (o seu TableAttribute, como Count a lê) e a consulta com o filtro.
        /// </summary>
        private string MontaSelect(System.Type modelo)
        {
            return "SELECT * FROM " + System.Attribute.GetCustomAttribute(modelo, typeof(System.ComponentModel.DataAnnotations.Schema.TableAttribute)).ObterCriteriaPropriedade("Name");
        }

        private string MontaQuery(string select, string filtro)
        {
            return select + " " + filtro;
        }

        /// <summary>
        /// Cancela o contrato (os botões Cancelar contrato de frmContrato) e o grava.
        /// </summary>
        public void ContratoSituacao(Contrato contrato)
        {
            // Sets the status to Cancelado and saves through the inherited Save without an
            // explicit transaction.
            contrato.Situacao = SituacaoContratoEnum.Cancelado;
            Save(contrato);
        }
    }
}
