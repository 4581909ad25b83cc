/*
 * Manages a purchase and its items and invoices (faturas) by wrapping base-class persistence calls
 * in database transactions and keeping the in-memory Compra in step with what was committed. Each
 * item or invoice change opens a transaction, runs the base operation, calls RecalcularCompra to
 * reload the tax and discount totals, commits, and only then edits the Compra lists. Confirmar
 * moves an open purchase to confirmed, adjusts stock, writes new product prices and payables.
 * Estornar reverses the stock of a confirmed purchase when none of its payables block it.
 */
using Dapper;
using Gestor.Controllers.Fiscal;
using Gestor.Enums.Situacao;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Controllers.Estoque
{
    public class CompraController : EstoqueController
    {
        public CompraController()
        {
        }

        /// <summary>
        /// Runs the shared select with the status filter, using the Compra's own properties as
        /// query parameters. Each total is copied only when greater than zero. A null row or a zero
        /// total leaves the current value, so a TotalIpi of 0 keeps whatever ValorIpi already held.
        /// </summary>
        public void RecalcularCompra(Compra compra, IDbTransaction transacao = null)
        {
            var whereStatus = " AND cc.Status <> 'Cancelado' AND cc.Status <> 'Estornado'";
            var where = where_base + whereStatus;
            var totais = Connection().Query(select + where, compra, transacao).FirstOrDefault();
            if (totais?.TotalDesconto > 0)
                compra.ValorDesconto = totais.TotalDesconto;
            if (totais?.TotalIvaSt > 0)
                compra.ValorIvaSt = totais.TotalIvaSt;
            if (totais?.TotalBcIvaSt > 0)
                compra.BaseIvaSt = totais.TotalBcIvaSt;
            if (totais?.TotalIpi > 0)
                compra.ValorIpi = totais.TotalIpi;
            if (totais?.TotalCofins > 0)
                compra.ValorCofins = totais.TotalCofins;
            if (totais?.TotalPis > 0)
                compra.ValorPis = totais.TotalPis;
        }
        public void RemoverItem(Compra compra, CompraItem item)
        {
            // The list is changed only after Commit, so a failed removal leaves compra.Itens as it
            // was.
            var transacao = Connection().BeginTransaction();

            try
            {
                EstornarItem(item, transacao, true, true);

                RecalcularCompra(compra, transacao);

                transacao.Commit();

                compra.Itens.Remove(item);
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }
        public void InserirItem(Compra compra, CompraItem item)
        {
            var transacao = Connection().BeginTransaction();

            try
            {
                // A factor of 0 means it has not been loaded yet, and it must be set before the
                // conversions below divide or scale by it.
                if (compra.FatorConversaoUnidade == 0)
                {
                    AtualizaFatorConversaoUnidade(compra, transacao);
                }

                item.ValorUnitario = item.ValorPresenteConversao(compra.ValorPresenteConversaoUnidade, compra.FatorConversaoUnidade);
                item.ValorTotal = item.ValorTotalConversao(compra.FatorConversaoUnidade);
                // The back-reference is set before EstornarItem so that call can reach the parent
                // purchase.
                item.Compra = compra;

                EstornarItem(item, transacao);

                RecalcularCompra(compra, transacao);

                transacao.Commit();

                compra.Itens.Add(item);
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }
        public void InserirFaturas(Compra compra, List<CompraFatura> listaFaturas)
        {
            var transacao = Connection().BeginTransaction();

            try
            {
                foreach (var fatura in listaFaturas)
                {
                    // Only new invoices (Id 0) get the purchase link here. Invoices that already
                    // exist keep the link they have.
                    if (fatura.Id == 0)
                    {
                        fatura.Compra = compra;
                    }
                    AtualizarFatura(compra, fatura, transacao);
                }
                transacao.Commit();
                // Every invoice in the list is appended after the commit, whether it was new or
                // already existed.
                foreach (var fatura in listaFaturas)
                {
                    compra.Faturas.Add(fatura);
                }
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }
        public void InserirFatura(Compra compra, CompraFatura fatura)
        {
            // Wraps the single invoice in a one-element list so it follows the same transaction
            // path.
            InserirFaturas(compra, new[] { fatura }.ToList());
        }
        public void SalvarAlteracoesItem(Compra compra, CompraItem item)
        {
            var transacao = Connection().BeginTransaction();

            try
            {
                AtualizarItemEstoque(item, transacao);

                RecalcularCompra(compra, transacao);
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }

        public IEnumerable<CompraFatura> ListaFaturas(int idCompra)
        {
            var select = Select<CompraFatura>();
            var where = " WHERE f.IdCompra=@id";
            return Connection().Query<CompraFatura>(select + where, new { id = idCompra });
        }

        public void CarregarListaFaturas(Compra compra)
        {
            // An unsaved purchase (Id 0) keeps its current list rather than being cleared.
            if (compra.Id > 0)
            {
                compra.Faturas.Clear();
                compra.Faturas.AddRange(ListaFaturas(compra.Id));
            }
        }

        public IEnumerable<CompraItem> ListaItens(int idCompra)
        {
            var select = Select<CompraItem>();
            var where = " WHERE ic.IdCompra=@id";
            return Connection().Query<CompraItem>(select + where, new { id = idCompra });
        }

        public void CarregarListaItens(Compra compra)
        {
            if (compra.Id > 0)
            {
                compra.Itens.Clear();
                compra.Itens.AddRange(ListaItens(compra.Id));
            }
        }

        public void Confirmar(Compra compra)
        {
            var con = Connection();
            var transacao = con.BeginTransaction();

            try
            {
                // Only purchases in the Aberto state pass. Any other state throws inside the try,
                // so the transaction is rolled back.
                if ((SituacaoCompraEnum)compra.Situacao != SituacaoCompraEnum.Aberto)
                    throw new Exception("Essa compra não pode ser confirmada!");

                AtualizarLancamentoFinanceiro(compra);
                AdicionarMovimentos(compra);

                foreach (var item in compra.Itens)
                {
                    // Each item's quantity is applied to stock through the transaction. Estornar
                    // later uses the negated quantity.
                    AtualizarItemEstoque(item.Id, item.Quantidade, transacao);
                }

                // Groups items with a changed price by product. When one product appears more than
                // once, the item with the highest Id supplies the price, so items 5 and 9 for the
                // same product write item 9's PrecoAlterado.
                foreach (var item in from c in compra.Itens.Where(x => x.Produto.PrecoAlterado > 0)
                                     group c by c.Produto.Id into g
                                     select g)
                {
                    var itemPreco = item.OrderBy(x => x.Id).LastOrDefault();

                    // A Produto instance is used only as the parameter object, giving Id and
                    // PrecoBase to the UPDATE.
                    con.Execute(@"UPDATE produto SET PrecoBase=@PrecoBase WHERE Id=@Id",
                        new Models.Produtos.Produto { Id = itemPreco.Produto.Id, PrecoBase = itemPreco.Produto.PrecoAlterado }, transacao);
                }

                if (compra.GerarFatura)
                {
                    // One payable is created for each invoice. The vendor's Id is used as the
                    // account, and the payment date starts equal to the due date.
                    foreach (var fatura in compra.Faturas)
                    {
                        var pagar = new Pagar();
                        pagar.NumeroNotaFiscal = (int)compra.Id;
                        pagar.Descricao = "COMPRA NUM " + compra.Id;
                        pagar.IdDocumento = fatura.Id;
                        pagar.NroBoletoOuFatura = fatura.Numero;
                        pagar.EmissaoBoleto = fatura.DataEmissao;
                        pagar.DataLancamento = fatura.DataEmissao;
                        pagar.Observacao = fatura.Observacoes;
                        pagar.IdConta = (int)compra.Vendedor.Id;
                        pagar.IdUsuario = compra.Usuario.Id;
                        pagar.IdPedido = compra.Id;
                        pagar.Valor = fatura.ValorFatura;
                        pagar.DataVencimento = fatura.DataVencimento;
                        pagar.DataPagamento = fatura.DataVencimento;
                        pagar.TipoBaixa = "Lancamento";
                        pagar.Linha = fatura.Linha;
                        pagar.CodigoDeBarras = fatura.CodigoBarras;
                        SalvarPagar(pagar);
                        // Links the invoice to the payable that was just saved.
                        fatura.Pagar = pagar;
                    }
                }

                // The state and emission date are set before AtualizarCompra so that call persists
                // them.
                compra.Situacao = SituacaoCompraEnum.Confirmado;
                compra.DataEmissao = DateTime.Now;

                // The carrier column is written only when a carrier with a positive Id is
                // attached.
                if (compra.Transportadora?.Id > 0)
                {
                    con.Execute(@"UPDATE compra SET TransportadoraId=@Id WHERE Id=@IdCompra", new
                    {
                        Id = compra.Transportadora.Id,
                        IdCompra = compra.Id
                    }, transacao);
                }
                AtualizarCompra(compra, transacao);

                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }

        public void Estornar(Compra compra)
        {
            // This check runs before any transaction is opened, so a wrong state throws with
            // nothing to roll back.
            if ((SituacaoCompraEnum)compra.Situacao != SituacaoCompraEnum.Confirmado)
                throw new Exception("Essa compra não pode ser estornada!");

            // Counts payables for this purchase that are already settled or whose IdDocumento
            // differs from the purchase Id. Any match blocks the reversal.
            var count = Connection().Query<int>(@"SELECT COUNT(*) FROM contasapagar WHERE IdPedido=@Id AND (Quitado=1 OR IdDocumento <> @Id)", compra).SingleOrDefault();
            if (count > 0)
            {
                throw new Exception("Essa compra possui um ou mais lançamentos a pagar já quitados!");
            }
            var transacao = Connection().BeginTransaction();

            try
            {
                // Items are reloaded from the database rather than taken from compra.Itens, so
                // stock is reversed using the stored quantities.
                foreach (var item in ListaItens((int)compra.Id))
                {
                    AtualizarItemEstoque(item.Id, -item.Quantidade, transacao);
                }

                compra.Situacao = SituacaoCompraEnum.Estornado;
                AtualizarCompra(compra, transacao);
                // The totals are recalculated after the state changes to Estornado, with the
                // query's status filter applied.
                RecalcularCompra(compra, transacao);
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }
    }
}
