/*
 * Builds, lists and deletes stock inventory snapshots stored through NHibernate. GerarInventario
 * opens one session and transaction, saves a new header, then walks every product and adds
 * InventarioItem rows by one or both modes: quantity rebuilt from movements, quotes and
 * transformations up to the closing date, or the product's current Estoque. Each item is saved
 * against the header as it is built. The header's count and total are filled in only after the
 * loop, and then it is saved again. ExcluirRegistro removes the items and then the header in two
 * separate transactions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Repositorios;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Dapper;

namespace Gestor.Modelos
{
    public class Inventario : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Backing fields for the properties below; the properties are virtual so NHibernate can
        /// create proxies for this entity.
        /// </summary>
        private DateTime _dataFinal;
        private int _quantidadeItens;
        private decimal _valorEstoque;
        private IList<InventarioItem> _items;
        private string _tipoPreco;
        private bool _apenasMovimentacaoNFe;
        private bool _inventarioEstoqueAtual;

        public Inventario()
        {
            // Items starts as an empty list so GerarInventario can Add to it straight away without
            // a null check.
            Items = new List<InventarioItem>();
        }

        /// <summary>
        /// Data fechamento
        /// </summary>
        /// <value>Data do fechamento</value>
        public virtual DateTime DataFinal
        {
            get { return _dataFinal; }
            set { _dataFinal = value; }
        }

        /// <summary>
        /// Total de Itens
        /// </summary>
        public virtual int QuantidadeItens
        {
            get { return _quantidadeItens; }
            set { _quantidadeItens = value; }
        }

        /// <summary>
        /// Valor estoque
        /// </summary>
        public virtual decimal ValorEstoque
        {
            get { return _valorEstoque; }
            set { _valorEstoque = value; }
        }

        /// <summary>
        /// Items
        /// </summary>
        public virtual IList<InventarioItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Items com saldo diferente de zero
        /// </summary>
        public virtual IList<InventarioItem> ItemsComSaldo
        {
            // Builds a new filtered list on every read, so adding to or removing from the result
            // does not change Items.
            get { return Items.Where(o => o.Quantidade != 0).ToList(); }
        }

        /// <summary>
        /// Tipo de preco utilizado no inventario
        /// </summary>
        public virtual string TipoPreco
        {
            get { return _tipoPreco; }
            set { _tipoPreco = value; }
        }

        /// <summary>
        /// Apenas movimentacao de NFe
        /// </summary>
        public virtual bool ApenasMovimentacaoNFe
        {
            get { return _apenasMovimentacaoNFe; }
            set { _apenasMovimentacaoNFe = value; }
        }

        /// <summary>
        /// Inventario estoque atual
        /// </summary>
        public virtual bool InventarioEstoqueAtual
        {
            get { return _inventarioEstoqueAtual; }
            set { _inventarioEstoqueAtual = value; }
        }

        /// <summary>
        /// Runs the SQL through Dapper on the session's connection and returns every inventory row;
        /// filtro does not affect the query. Dapper's default buffered Query reads all rows before
        /// the using block disposes the session.
        /// </summary>
        public static IEnumerable Listar(string filtro = "")
        {
            using (var session = NHibernateHelper.OpenSession())
            {
                var conn = session.Connection;

                string query = @"SELECT  inv.* FROM inventario as inv ";

                return conn.Query<Inventario>(query);
            }
        }

        public override string ToString()
        {
            // Joins the item count, closing date and stock value, with the value formatted to two
            // decimals by the current culture.
            return QuantidadeItens + "do estoque " + DataFinal + "do estoque " + ValorEstoque.ToString("N2");
        }

        /// <summary>
        /// Gerar novo inventario
        /// </summary>
        /// <param name="dtFechamento">Data fechamento</param>
        /// <param name="utilizarPrecoCusto">Utilizar preco de custo</param>
        public static Inventario GerarInventario(DateTime dtFechamento, bool utilizarPrecoCusto, bool apenasMovimentacaoNFe, bool inventarioEstoqueAtual)
        {
            using (var _session = NHibernateHelper.OpenSession())
            {
                // Loads every product up front; the loop below issues several queries for each
                // one, so the cost grows with the product count.
                var lstProdutos = _session.CreateCriteria<Produto>().List<Produto>();

                _session.CreateCriteria<NotaFiscal>().List<NotaFiscal>();

                var inventario = new Inventario();
                // The time part is dropped, and this same date is the upper bound in the movement
                // and quote filters below.
                inventario.DataFinal = dtFechamento.Date;
                // Records the requested price type for the whole inventory, even though individual
                // items may still be valued at sale price (see estoqueMedio).
                inventario.TipoPreco = utilizarPrecoCusto ? Produto.TipoPrecoEnum.CUSTO_ENTRADA.GetDescription() : Produto.TipoPrecoEnum.VENDA.GetDescription();
                inventario.ApenasMovimentacaoNFe = apenasMovimentacaoNFe;
                inventario.InventarioEstoqueAtual = inventarioEstoqueAtual;

                var tx = _session.BeginTransaction();
                try
                {
                    // QuantidadeItens is still zero on this freshly built object, so the header is
                    // saved here, before any item references it.
                    if (inventario.QuantidadeItens == 0)
                        _session.Save(inventario);

                    // When both flags are set, the two blocks run in turn and one product can
                    // receive two items.
                    foreach (var produto in lstProdutos)
                    {
                        if (apenasMovimentacaoNFe)
                        {
                            // Sums quantities of finalized stock movement items for this product
                            // issued up to the closing date; coalesce turns an empty sum into 0
                            // instead of null.
                            var mesmoGrupo = _session.CreateCriteria<MovimentacaoEstoqueItem>()
                            .CreateAlias("Produto", "Produto")
                            .Add(Restrictions.Eq("Produto", produto))
                            .Add(Restrictions.Eq("Status", StatusMovimentacaoEstoqueEnum.FINALIZADO))
                            .Add(Restrictions.Le("DataEmissao", dtFechamento.Date));

                            mesmoGrupo.SetProjection(Projections.ProjectionList()
                                .Add(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("Quantidade"), Projections.Constant(0))));

                            if (apenasMovimentacaoNFe)
                            {
                                mesmoGrupo.Add(Restrictions.In("MovimentacaoEstoqueItemPai", new object[] { "", "" }));
                            }

                            // Restrictions must be added before this point, because reading Value
                            // runs the query at once.
                            var quantidade = mesmoGrupo.FutureValue<decimal>().Value;

                            // Transformation destinations in GERADO status count as stock coming
                            // in for the product.
                            var transformacoesDestino = _session.CreateCriteria<TransformacaoDestino>()
                                .CreateAlias("MovimentacaoEstoqueItem", "mei", JoinType.InnerJoin)
                                .Add(Restrictions.Eq("Produto", produto))
                                .Add(Restrictions.Eq("Status", StatusTransformacaoEnum.GERADO));

                            transformacoesDestino.SetProjection(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("Quantidade"), Projections.Constant(0)));

                            var totalTransformacoesDestino = transformacoesDestino.UniqueResult<decimal>();

                            quantidade += totalTransformacoesDestino;

                            // Open quotes dated up to the closing date are treated as outgoing
                            // quantity for the product.
                            var mesmoGrupoOrcamento = _session.CreateCriteria<OrcamentoItem>()
                                .CreateAlias("Produto", "Produto")
                                .Add(Restrictions.Eq("Produto", produto))
                                .Add(Restrictions.Eq("Status", StatusOrcamentoEnum.Aberto))
                                .Add(Restrictions.Le("DataOrcamento", dtFechamento.Date));

                            mesmoGrupoOrcamento.SetProjection(Projections.ProjectionList()
                                .Add(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("Quantidade"), Projections.Constant(0))));

                            if (apenasMovimentacaoNFe)
                            {
                                mesmoGrupoOrcamento.Add(Restrictions.Not(Restrictions.Eq("Pedido", "")));
                            }

                            // Worked example: movements 10 + destinations 2 + EstoqueInicial 5 =
                            // 17; with open quotes 3 and origins 1, quantidadeSaida is 4 and the
                            // final quantity is 13.
                            quantidade += produto.EstoqueInicial;

                            var quantidadeSaida = mesmoGrupoOrcamento.FutureValue<decimal>().Value;

                            // Transformation origins in GERADO status, reached through their
                            // destination's movement item, count as stock leaving the product.
                            var transformacoesOrigem = _session.CreateCriteria<TransformacaoOrigem>()
                                .CreateAlias("TransformacaoDestino", "td", JoinType.InnerJoin)
                                .CreateAlias("td.MovimentacaoEstoqueItem", "mei", JoinType.InnerJoin)
                                .Add(Restrictions.Eq("Produto", produto))
                                .Add(Restrictions.Eq("Status", StatusTransformacaoEnum.GERADO));

                            transformacoesOrigem.SetProjection(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("Quantidade"), Projections.Constant(0)));

                            var totalTransformacoesOrigem = transformacoesOrigem.UniqueResult<decimal>();

                            quantidadeSaida += totalTransformacoesOrigem;
                            quantidade -= quantidadeSaida;

                            // The purchase price is used only when cost pricing is requested and
                            // ValorCompra is non-zero; otherwise the sale price is used. With
                            // quantity 13 and ValorCompra 4, ValorEstoque is 52.
                            var estoqueMedio = utilizarPrecoCusto && produto.ValorCompra != decimal.Zero ? produto.ValorCompra : produto.ValorVenda;

                            // In this mode, every product gets an item, even when the computed
                            // quantity is zero or negative.
                            var item = new InventarioItem();
                            item.Produto = produto;
                            item.Quantidade = quantidade;
                            item.PrecoVenda = produto.ValorVenda;
                            item.PrecoCusto = produto.ValorCusto;
                            item.PrecoCustoEntrada = produto.ValorCompra;
                            // A zero quantity forces a zero value directly; other quantities,
                            // negatives included, are multiplied through.
                            item.ValorEstoque = quantidade == decimal.Zero ? decimal.Zero : item.Quantidade * estoqueMedio;
                            item.Inventario = inventario;
                            item.CustoSemICMSST = quantidade == decimal.Zero ? decimal.Zero : item.PrecoCusto * quantidade;
                            item.CustoComICMS = quantidade == decimal.Zero ? decimal.Zero : item.PrecoCustoEntrada * quantidade;
                            inventario.Items.Add(item);

                            // Each item is saved inside the same open transaction, so a failure
                            // later in the loop rolls back the header and all items.
                            _session.Save(item);
                        }

                        if (inventarioEstoqueAtual)
                        {
                            decimal estoqueAtual = produto.Estoque;
                            // In current-stock mode, products whose Estoque is zero get no item at
                            // all.
                            if (estoqueAtual != decimal.Zero)
                            {
                                var estoqueMedio = utilizarPrecoCusto && produto.ValorCompra != decimal.Zero ? produto.ValorCompra : produto.ValorVenda;

                                var item = new InventarioItem();
                                item.Produto = produto;
                                item.Quantidade = produto.Estoque;
                                item.PrecoVenda = produto.ValorVenda;
                                item.PrecoCusto = produto.ValorCusto;
                                item.PrecoCustoEntrada = produto.ValorCompra;
                                item.ValorEstoque = produto.Estoque == decimal.Zero ? decimal.Zero : produto.Estoque * estoqueMedio;
                                item.Inventario = inventario;
                                item.CustoSemICMSST = produto.Estoque == decimal.Zero ? decimal.Zero : item.PrecoCusto * produto.Estoque;
                                item.CustoComICMS = produto.Estoque == decimal.Zero ? decimal.Zero : item.PrecoCustoEntrada * produto.Estoque;
                                inventario.Items.Add(item);
                                _session.Save(item);
                            }
                        }
                    }

                    // Totals are computed from the in-memory list, so they cover items from both
                    // modes.
                    inventario.QuantidadeItens = inventario.Items.Count();
                    inventario.ValorEstoque = inventario.Items.Sum(item => item.ValorEstoque);
                    // Writes the filled-in count and total onto the header that was already saved
                    // before the loop.
                    _session.SaveOrUpdate(inventario);
                    tx.Commit();

                    return inventario;
                }
                catch (Exception ex)
                {
                    // Rolls back only when the commit did not go through, then rethrows to the
                    // caller.
                    if (!tx.WasCommitted)
                    {
                        tx.Rollback();
                    }
                    throw ex;
                }
                finally
                {
                    _session.Close();
                }
            }
        }

        /// <summary>
        /// Excluir registro
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            // Deletion uses two transactions on one session: the items are removed and committed
            // first, then the header.
            using (var _session = NHibernateHelper.OpenSession())
            using (var tx = _session.BeginTransaction())
            {
                try
                {
                    // Deletes whatever is currently in Items on this object; items not loaded into
                    // the list are not touched here.
                    foreach (var item in Items)
                    {
                        _session.Delete(item);
                    }

                    // This commit stands on its own, so if deleting the header later fails, the
                    // item deletions remain committed.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    if (!tx.WasCommitted)
                    {
                        tx.Rollback();
                    }
                    throw ex;
                }

                //delete main item
                using (var tx2 = _session.BeginTransaction())
                {
                    // Returns true only when the header deletion commits; every failure path
                    // rethrows, so false is never returned.
                    try
                    {
                        _session.Delete(this);

                        tx2.Commit();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        if (!tx2.WasCommitted)
                        {
                            tx2.Rollback();
                        }
                        throw ex;
                    }
                }
            }
        }
    }
}
