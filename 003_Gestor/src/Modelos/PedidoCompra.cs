/*
 * Models a purchase order and turns it into a processed stock entry. RecalcularPedido rolls item
 * amounts up into the order totals. GerarCompra opens a stateless NHibernate session and
 * transaction and saves a new entry movement built from the order header. It then builds one
 * movement item per order item through the private helper and copies each invoice. Finally it
 * links the movement back to the order and commits. The helper takes each item's quantity from the
 * GetQuantidadePendenteEntregaCompra extension, which sums matching lines over the whole order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos.Estoque;
using Gestor.Ferramentas;

namespace Gestor.Modelos
{
    public class PedidoCompra : Modelo
    {
        /// <summary>
        /// New orders start as Aberto and are dated today at midnight, with the time part dropped;
        /// HoraPedido is left null. Both lists start empty, so the totals and GerarCompra can
        /// enumerate them at once.
        /// </summary>
        public PedidoCompra()
        {
            this.Status = StatusPedidoCompraEnum.Aberto;
            var dataAtual = DateTime.Now;
            this.DataPedido = new DateTime(
                dataAtual.Year,
                dataAtual.Month,
                dataAtual.Day
                );
            this.Itens = new List<PedidoCompraItem>();
            this.Faturas = new List<PedidoCompraFatura>();
        }

        #region Propriedades

        public virtual Correntista Fornecedor { get; set; }
        public virtual Correntista Funcionario { get; set; }

        public virtual DateTime DataPedido { get; set; }

        public virtual string HoraPedido { get; set; }

        public virtual StatusPedidoCompraEnum Status { get; set; }

        public virtual decimal ValorBruto { get; set; }

        public virtual decimal TotalCompra { get; set; }

        public virtual decimal ValorDesconto { get; set; }

        public virtual decimal ValorTotal { get; set; }

        public virtual decimal ValorFrete { get; set; }

        public virtual bool AlterarLocalEntrega { get; set; }

        public virtual string DestinatarioNome { get; set; }

        public virtual string DestinatarioCpfCnpj { get; set; }

        public virtual string DestinatarioIeRg { get; set; }

        public virtual string DestinatarioCelular { get; set; }

        public virtual string DestinatarioTelefone { get; set; }

        public virtual string DestinatarioEmail { get; set; }

        public virtual string DestinatarioLogradouro { get; set; }

        public virtual string DestinatarioNumero { get; set; }

        public virtual string DestinatarioBairro { get; set; }

        public virtual string DestinatarioCep { get; set; }

        public virtual string DestinatarioUF { get; set; }
        public virtual Cidade DestinatarioCidade { get; set; }

        public virtual string DestinatarioComplemento { get; set; }

        public virtual Transportadora Transportadora { get; set; }

        public virtual string Observacoes { get; set; }

        public virtual MovimentacaoEstoque MovimentacaoEstoque { get; set; }

        #region Virtuais
        /// <summary>
        /// Not persisted; it maps the three known statuses to upper-case labels, and any other
        /// value yields an empty string.
        /// </summary>
        [NotMapped]
        public virtual string TextoStatus
        {
            get
            {
                if (Status == StatusPedidoCompraEnum.Aberto)
                {
                    return "ABERTO";
                }
                else if (Status == StatusPedidoCompraEnum.Finalizado)
                {
                    return "FINALIZADO";
                }
                else if (Status == StatusPedidoCompraEnum.Cancelado)
                {
                    return "CANCELADO";
                }

                return "";
            }
        }

        public virtual IList<PedidoCompraItem> Itens { get; set; }
        public virtual IList<PedidoCompraFatura> Faturas { get; set; }

        #endregion

        #endregion

        #region Metodos

        /// <summary>
        /// Each total is overwritten with the sum of the matching item field, so an order with no
        /// items gets zeros; TotalCompra is not touched here.
        /// </summary>
        public virtual void RecalcularPedido()
        {
            this.ValorBruto = this.Itens.Sum(x => x.ValorBruto);
            this.ValorTotal = this.Itens.Sum(x => x.ValorTotal);
            this.ValorDesconto = this.Itens.Sum(x => x.ValorDesconto);
            this.ValorFrete = this.Itens.Sum(x => x.ValorFrete);
        }

        /// <summary>
        /// Returns the saved movement only after a successful commit, and null otherwise, so
        /// callers must check for null.
        /// </summary>
        public virtual MovimentacaoEstoque GerarCompra()
        {
            NHibernate.ISession session = SessionUtil.GetNewSessionStateless();
            NHibernate.ITransaction transaction = session.BeginTransaction();
            MovimentacaoEstoque retorno = null;

            var movimentacaoEstoque = new MovimentacaoEstoque();

            try
            {
                movimentacaoEstoque.DataMovimentacao = this.DataPedido;
                movimentacaoEstoque.DataEntrada = this.DataPedido;
                movimentacaoEstoque.Usuario = this.Funcionario;
                movimentacaoEstoque.Fornecedor = this.Fornecedor;
                // The text embeds the order Id and the order date, formatted as a short date by
                // the current culture.
                movimentacaoEstoque.TextoCpfCnpj = string.Format("Nota de Compra Número: {0} | Gerada em {1}", this.Id, this.DataPedido.ToShortDateString());
                movimentacaoEstoque.Status = StatusMovimentacaoEstoqueEnum.Processado;
                movimentacaoEstoque.Tipo = TipoMovimentacaoEstoqueEnum.Entrada;
                movimentacaoEstoque.Transportadora = this.Transportadora;

                // The movement is saved first, so the items and invoices saved below can reference
                // it within the same transaction.
                session.Save(movimentacaoEstoque);

                #region Itens

                foreach (var pedidoCompraItem in this.Itens)
                {
                    this.GerarMovimentacaoCompraItemByPedidoCompraItem(pedidoCompraItem, movimentacaoEstoque, session);
                }

                #endregion

                #region Faturas

                foreach (var pedidoCompraFatura in this.Faturas)
                {
                    var mFatura = new MovimentacaoEstoqueFatura();
                    mFatura.PlanoPagamentoVencimento = pedidoCompraFatura.PlanoPagamentoVencimento;
                    mFatura.MovimentacaoEstoque = movimentacaoEstoque;

                    mFatura.Descricao = pedidoCompraFatura.Descricao;
                    // A missing Vencimento throws here; the catch below then rolls back everything
                    // saved so far, including the movement.
                    mFatura.Vencimento = pedidoCompraFatura.Vencimento.Value;
                    mFatura.Parcela = pedidoCompraFatura.Parcela;
                    mFatura.TotalParcelas = pedidoCompraFatura.TotalParcelas;
                    mFatura.ValorParcela = pedidoCompraFatura.ValorParcela;
                    mFatura.Observacoes = pedidoCompraFatura.Observacoes;
                    mFatura.ChaveGeradorConta = pedidoCompraFatura.ChaveGeradorConta;

                    session.Save(mFatura);
                    movimentacaoEstoque.Faturas.Add(mFatura);
                }

                #endregion

                // Saved again after both collections are filled, so the added items and invoices
                // go with it.
                session.SaveOrUpdate(movimentacaoEstoque);

                // Linking the movement to the order and saving the order in the same transaction
                // makes both commit or roll back together.
                this.MovimentacaoEstoque = movimentacaoEstoque;

                session.SaveOrUpdate(this);

                transaction.Commit();

                retorno = movimentacaoEstoque;
            }
            catch (Exception ex)
            {
                // Faz rollback na transação do Banco de Dados
                if (!transaction.WasCommitted)
                {
                    transaction.Rollback();
                }

                // The error goes to the user in a message box and is not rethrown, so the method
                // falls through and returns null.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retorno;
        }

        /// <summary>
        /// Builds one stock item from one order item. It starts with the line's ValorTotal as the
        /// unit price, then may replace the discount percentage and then derives the real unit
        /// price from the quantity. The item is added to the movement, which is saved again.
        /// </summary>
        private void GerarMovimentacaoCompraItemByPedidoCompraItem(PedidoCompraItem pedidoCompraItem, MovimentacaoEstoque movimentacaoEstoque, NHibernate.ISession session)
        {
            var valorTotal = pedidoCompraItem.ValorTotal;

            var valorOriginal = pedidoCompraItem.ValorOriginal;

            var valorDesconto = pedidoCompraItem.ValorDesconto;

            // The quantity is the sum over every order line with the same product Id. If a product
            // appears on two lines of 2 and 3 units, each resulting movement item gets 5.
            var quantidadeProdutoEntregue = pedidoCompraItem.Produto.GetQuantidadePendenteEntregaCompra(this);

            var mEstoqueItem = new MovimentacaoEstoqueItem();

            mEstoqueItem.Produto = pedidoCompraItem.Produto;

            mEstoqueItem.ValorUnitario = valorTotal;

            mEstoqueItem.ValorAcrescimo = pedidoCompraItem.ValorAcrescimo;
            mEstoqueItem.Quantidade = quantidadeProdutoEntregue;
            mEstoqueItem.PorcentagemDesconto = pedidoCompraItem.PorcentagemDesconto;
            mEstoqueItem.PorcentagemAcrescimo = pedidoCompraItem.PorcentagemAcrescimo;

            // Example: original 10, discount 1, quantity 2, unit value 8, surcharge 0 gives 18 ≥
            // 16.001. The percentage is then (8−10)/10×100 = −20.00 and replaces
            // PorcentagemDesconto when it differs. With unit value 15 the test is 18 ≥ 30.001,
            // which fails and keeps the item's own percentage.
            if (((ConverterUtil.ParaDouble(valorOriginal) - ConverterUtil.ParaDouble(valorDesconto)) * ConverterUtil.ParaDouble(mEstoqueItem.Quantidade)) >= ((ConverterUtil.ParaDouble(mEstoqueItem.ValorUnitario) + ConverterUtil.ParaDouble(mEstoqueItem.ValorAcrescimo)) * ConverterUtil.ParaDouble(mEstoqueItem.Quantidade) + 0.001))
            {
                // Calcular a porcentagem com base no somatorio de acrescimos e descontos
                decimal porcentagemDescontoAcrescimo = ConverterUtil.ParaDecimal((((ConverterUtil.ParaDouble(mEstoqueItem.ValorUnitario) - ConverterUtil.ParaDouble(valorOriginal)) / ConverterUtil.ParaDouble(valorOriginal)) * 100.0), 2);
                if (porcentagemDescontoAcrescimo != pedidoCompraItem.PorcentagemDesconto)
                {
                    mEstoqueItem.PorcentagemDesconto = porcentagemDescontoAcrescimo;
                }
            }


            // ValorUnitario has not changed since it was set from valorTotal, so this branch runs
            // whenever the quantity is positive. With zero quantity the line total stays as the
            // unit price.
            if (mEstoqueItem.Quantidade > 0 &&
                mEstoqueItem.ValorUnitario == valorTotal)
            {
                double calculo = ConverterUtil.ParaDouble(valorTotal) / ConverterUtil.ParaDouble(mEstoqueItem.Quantidade);
                // Example: a total of 100 over quantity 3 gives 33.333…; it is stored as 33.33 if
                // the product cost is 30, or as 33.333333 if the cost is 40.
                mEstoqueItem.ValorUnitario = calculo > (double)mEstoqueItem.Produto.ValorCusto ? ConverterUtil.ParaDecimal(calculo, 2) : ConverterUtil.ParaDecimal(calculo, 6);
            }

            mEstoqueItem.MovimentacaoEstoque = movimentacaoEstoque;

            mEstoqueItem.TuplaLivroFiscal = pedidoCompraItem.TuplaLivroFiscal;

            // The item has no separate Save here; it is stored through the movement's SaveOrUpdate
            // below.
            movimentacaoEstoque.Items.Add(mEstoqueItem);

            // Salvo o tupla livro fiscal, quando o item do pedido tem um
            if (mEstoqueItem.TuplaLivroFiscal != null)
                session.SaveOrUpdate(mEstoqueItem.TuplaLivroFiscal);

            // O item da movimentação deverá ser atualizado juntamente com a movimentacao
            session.SaveOrUpdate(movimentacaoEstoque);
        }

        #endregion
    }

    /// <summary>
    /// O que o produto informa ao pedido de compra (fica com o pedido: o Produto não depende dele).
    /// </summary>
    public static class PedidoCompraProduto
    {
        /// <summary>
        /// Quantidade deste produto pedida no pedido de compra (a que a entrada da compra lança no estoque).
        /// </summary>
        public static decimal GetQuantidadePendenteEntregaCompra(this Produto produto, PedidoCompra pedido)
        {
            // Lines with a null Produto are skipped, and products match by Id, not by reference.
            // An order with no matching lines returns 0.
            decimal quantidade = 0;
            foreach (PedidoCompraItem item in pedido.Itens)
                if (item.Produto != null && item.Produto.Id == produto.Id)
                    quantidade += item.Quantidade;
            return quantidade;
        }
    }
}
