/*
 * Confirms a stock movement inside one NHibernate transaction after three up-front checks. For
 * each item it may copy new prices to the product on entries, links the supplier's product code,
 * adds per-grade stock and updates the product stock with raw SQL, then saves the item. After the
 * loop it may create payables and a cash-flow entry, marks a linked purchase order as concluded,
 * commits and reloads each product. Any exception shows a message and rolls back everything done
 * in the transaction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;


namespace Gestor.Modelos
{
    public partial class MovimentacaoEstoque : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Returns true only when the whole transaction commits; every validation or failure path
        /// shows a MessageBox and returns false.
        /// </summary>
        public virtual bool ConfirmarMovimentacao()
        {
            if (Items.Count() == 0)
            {
                var erro = MessageBox.Show(Mensagem.Comercial.PEDIDO_NAO_FINALIZADO, Mensagem.COMECE_CONFIGURACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (Status == StatusMovimentacaoEstoqueEnum.Confirmada)
            {
                var erro = MessageBox.Show(Mensagem.Comercial.MOVIMENTACAO_ENTRADA_JA_CONCLUIDA, Mensagem.COMECE_CONFIGURACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A missing supplier only blocks entries; other movement types pass this check with a
            // null Fornecedor.
            if (Fornecedor == null)
            {
                if (TipoMovimentacao == TipoMovimentacaoEstoqueEnum.Entrada)
                {
                    var erro = MessageBox.Show(Mensagem.Comercial.MOVIMENTACAO_FORNECEDOR_INVALIDO, Mensagem.COMECE_CONFIGURACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Every query, save and raw SQL update below runs on this one session and transaction,
            // so the rollback in the catch undoes all of them together.
            ISession session = new DAOBase().GetCurrentSession();
            var transacao = session.BeginTransaction();

            try
            {
                Gestor.Log.GravarLog(Mensagem.Comercial.LANCANDO_MOVIMENTACAO_ESTOQUE);

                // Iterates over a copy of Items, so the loop does not walk the live collection
                // while the session saves entities.
                foreach (MovimentacaoEstoqueItem item in Items.ToList())
                {
                    if (TipoMovimentacao == TipoMovimentacaoEstoqueEnum.Entrada)
                    {
                        if (item.AtualizarCadastroProduto)
                        {
                            // The "previous" values are captured only when a value actually
                            // changes, and before the copy below; doing it afterwards would store
                            // the new value as the previous one. MargemAtacado is copied without
                            // keeping a previous value.
                            if (item.ValorCusto != item.Produto.ValorCusto)
                            {
                                item.Produto.DataAlteracaoPrecoCusto = DateTime.Now;
                                item.Produto.PrecoCustoAnterior = item.Produto.ValorCusto;
                            }
                            if (item.ValorVenda != item.Produto.ValorVenda)
                            {
                                item.Produto.PrecoVendaAnterior = item.Produto.ValorVenda;
                            }
                            if (item.MargemLucro != item.Produto.MargemLucro)
                            {
                                item.Produto.MargemLucroAnterior = item.Produto.MargemLucro;
                            }
                            if (item.PrecoAtacado != item.Produto.PrecoAtacado)
                            {
                                item.Produto.PrecoAtacadoAnterior = item.Produto.PrecoAtacado;
                            }
                            item.Produto.ValorVenda = item.ValorVenda;
                            item.Produto.MargemLucro = item.MargemLucro;
                            item.Produto.MargemAtacado = item.MargemAtacado;
                            item.Produto.PrecoAtacado = item.PrecoAtacado;
                            item.Produto.ValorCusto = item.ValorCusto;

                            // Runs after all the fields are copied, so the recalculation sees the
                            // item's new cost and margins.
                            if (AppInfo.Configuracao.FormaCalculoPreco == FormaCalculoPrecoEnum.MargemLucro)
                            {
                                item.Produto.CalcularPrecoVenda();
                                item.Produto.CalcularPrecoAtacado();
                            }
                        }

                        // Looks up the supplier's code for this product; when none exists, a new
                        // link with zero stock is saved so later entries from the same supplier
                        // find it.
                        ProdutoFornecedor produtoFornecedor = session.QueryOver<ProdutoFornecedor>()
                             .Where(x => x.CodigoProduto == item.CodigoProdutoFornecedor
                                    && x.Fornecedor == Fornecedor)
                            .Take(1)
                            .SingleOrDefault();

                        if (produtoFornecedor == null)
                        {
                            produtoFornecedor = new ProdutoFornecedor();
                            produtoFornecedor.CodigoProduto = item.CodigoProdutoFornecedor;
                            produtoFornecedor.Fornecedor = Fornecedor;
                            produtoFornecedor.QuantidadeEstoque = 0;
                            produtoFornecedor.Produto = item.Produto;

                            session.Save(produtoFornecedor);
                        }
                    }

                    // Grade rows are loaded per item. An item with no grades skips straight to the
                    // product-level stock update.
                    IList<MovimentacaoEstoqueItemGrade> grades = session
                        .CreateCriteria<MovimentacaoEstoqueItemGrade>()
                            .Add(Restrictions.Eq("MovimentacaoEstoqueItem", item))
                        .List<MovimentacaoEstoqueItemGrade>();

                    if (grades.Count > 0)
                    {
                        foreach (var itemGrade in grades)
                        {
                            ProdutoGrade pGrade = session.CreateCriteria<ProdutoGrade>()
                                    .Add(Restrictions.Eq(@"TamanhoGrade", itemGrade.TamanhoGrade))
                                    .Add(Restrictions.Eq(@"CorGrade", itemGrade.CorGrade))
                                    .Add(Restrictions.Eq(@"Produto", item.Produto))
                                    .SetMaxResults(1).UniqueResult<ProdutoGrade>();

                            // An existing size/colour grade is updated with a SQL statement taken
                            // from Mensagem and formatted with the grade quantity and the grade's
                            // Id; otherwise a new grade is created with its own barcode.
                            if (pGrade != null)
                            {
                                string sqlGrade = Mensagem.Comercial.ITEM_JA_LANCADO;
                                decimal quantidadeGrade = itemGrade.Quantidade;
                                int gradesAtualizadas = session.CreateSQLQuery(string.Format(sqlGrade, quantidadeGrade.ToString(CultureInfo.InvariantCulture), pGrade.Id)).ExecuteUpdate();
                            }
                            else
                            {
                                pGrade = new ProdutoGrade();
                                pGrade.TamanhoGrade = itemGrade.TamanhoGrade;
                                pGrade.CorGrade = itemGrade.CorGrade;
                                pGrade.QuantidadeEstoque = pGrade.QuantidadeEstoque + itemGrade.Quantidade;
                                pGrade.Produto = item.Produto;
                                pGrade.GerarCodigoBarras();
                                session.Save(pGrade);
                            }
                        }
                    }

                    // The quantity is formatted with the invariant culture, so a value such as 2,5
                    // under a Portuguese culture is written into the SQL as 2.5. This update runs
                    // for every movement type, not only entries.
                    decimal quantidadeMovimentar = item.Quantidade;

                    // The raw SQL changes the database row directly and not the loaded Produto
                    // object; the Refresh after commit brings the in-memory product back in line.
                    int somarQuantidade = session.CreateSQLQuery(string.Format(Mensagem.Comercial.ATUALIZAR_ESTOQUE_PRODUTO, quantidadeMovimentar.ToString(CultureInfo.InvariantCulture), item.Produto.Id)).ExecuteUpdate();

                    // The boolean results of AtualizarEstoque and of the earlier ExecuteUpdate
                    // calls are not checked; only an exception makes the method fail.
                    if (item.AtualizarCadastroProduto)
                    {
                        bool produtoAtualizado = item.Produto.AtualizarEstoque(false);
                        if (AppInfo.Configuracao.SincronizarProdutos)
                        {
                            SincronizacaoProduto.Enviar(item.Produto, false);
                        }
                    }

                    item.Produto.DataAlteracao = DateTime.Now;
                    session.SaveOrUpdate(item);
                }

                // Payables are created only when financial generation is on, at least one
                // instalment exists, and the movement is an entry; a null list from
                // GerarContasPagar is skipped.
                if (this.GerarFinanceiro)
                {
                    if (this.Parcelas.Count() > 0)
                    {
                        if (this.TipoMovimentacao == TipoMovimentacaoEstoqueEnum.Entrada)
                        {
                            List<Pagar> contasPagar = this.GerarContasPagar();
                            if (contasPagar != null)
                            {
                                foreach (var pagar in contasPagar)
                                {
                                    session.SaveOrUpdate(pagar);
                                }
                            }
                        }
                    }
                }

                // The status changes inside the try, so a later exception leaves the rollback to
                // undo the confirmation along with the stock changes.
                this.Status = StatusMovimentacaoEstoqueEnum.Confirmada;

                // Records that a cash-flow entry already existed, so the informational message can
                // be shown only after a successful commit.
                bool detecautomaticamenteFinancAmbos = false;
                if (AppInfo.Configuracao.LancarFluxoMovimentacao)
                {
                    if (this.Operacao == Mensagem.Comercial.LANCAR_AUTOMATICAMENTE_PAGAR || this.Operacao == Mensagem.Comercial.LANCAR_AUTOMATICAMENTE_RECEBER)
                    {
                        if (this.FluxoMovimentacao != null)
                        {
                            detecautomaticamenteFinancAmbos = true;
                        }
                        else
                        {
                            // A cash-flow entry is created and launched only when the setting is
                            // on, Operacao matches one of the two automatic-launch values, and no
                            // entry exists yet.
                            this.FluxoMovimentacao = this.CriarFluxoMovimentacao();
                            bool fluxoLancado = this.FluxoMovimentacao.Lancar(false, false, false);
                        }
                    }
                }

                // A purchase order linked to this movement, if any, is marked as concluded in the
                // same transaction.
                PedidoCompra pedidoCompraTemporario = session.CreateCriteria<PedidoCompra>()
                                                            .Add(Restrictions.Eq("MovimentacaoEstoque", this))
                                                            .UniqueResult<PedidoCompra>();

                if (pedidoCompraTemporario != null)
                {
                    pedidoCompraTemporario.Status = StatusPedidoCompraEnum.Concluido;
                    session.SaveOrUpdate(pedidoCompraTemporario);
                }
                transacao.Commit();

                // Runs after commit so each product is reloaded with the stock values written by
                // the SQL updates.
                foreach (MovimentacaoEstoqueItem item in Items.ToList())
                {
                    session.Refresh(item.Produto);
                }

                if (detecautomaticamenteFinancAmbos)
                {
                    var result = MessageBox.Show(Mensagem.Comercial.PEDIDO_ENTRADA_AMBAS, Mensagem.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return true;
            }
            catch (Exception e)
            {
                // The error message is shown before the rollback, and the exception text is
                // appended to the generic error message.
                var erro = MessageBox.Show(string.Concat(Mensagem.Comercial.ERRO_DESCONHECIDO, e.Message), Mensagem.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                transacao.Rollback();
                return false;
            }
        }
    }
}
