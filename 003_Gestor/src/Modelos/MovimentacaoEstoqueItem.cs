/*
 * Holds one line of a stock movement: the product, its quantity, purchase, cost and sale prices,
 * and per-item tax bases, rates and amounts, plus a list of grade entries. It has no logic beyond
 * starting that list empty and routing ValorUnitario to ValorCompra. Every property is virtual, so
 * a subclass can override any of them.
 */
using Gestor.Modelos.Estoque;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class MovimentacaoEstoqueItem : Modelo
    {
        /// <summary>
        /// Starting ListaGrade as an empty list lets callers add to it or loop over it on a new
        /// item without a null check, though the public setter can still replace it or set it to
        /// null.
        /// </summary>
        public MovimentacaoEstoqueItem() {
            ListaGrade = new List<MovimentacaoEstoqueItemGrade>();
        }
        public virtual MovimentacaoEstoque MovimentacaoEstoque { get; set; }
        public virtual string CodigoProdutoFornecedor { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal ValorCompraAnterior { get; set; }
        public virtual decimal ValorCompra { get; set; }
        public virtual decimal PercentualCusto { get; set; }
        public virtual decimal ValorCusto { get; set; }
        public virtual decimal ValorICMSST { get; set; }
        public virtual decimal ValorLucro { get; set; }
        public virtual decimal ValorVenda { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual decimal Despesas { get; set; }
        public virtual decimal Margem { get; set; }
        public virtual bool AlterarValorCompra { get; set; }
        public virtual Unidade Unidade { get; set; }
        public virtual IList<MovimentacaoEstoqueItemGrade> ListaGrade { get; set; }
        public virtual decimal BaseICMS { get; set; }
        public virtual decimal ValorICMS { get; set; }
        public virtual decimal BaseICMSST { get; set; }
        public virtual decimal AliquotaICMS { get; set; }
        public virtual decimal BaseIPI { get; set; }
        public virtual decimal AliquotaIPI { get; set; }
        public virtual decimal ValorIPI { get; set; }
        public virtual string CST_CSOSN { get; set; }
        public virtual string CFOP { get; set; }
        public virtual string CST_IPI { get; set; }
        public virtual decimal AliquotaICMSST { get; set; }
        public virtual string CST_PIS { get; set; }
        public virtual decimal BasePIS { get; set; }
        public virtual decimal AliquotaPIS { get; set; }
        public virtual decimal ValorPIS { get; set; }
        public virtual string CST_COFINS { get; set; }
        public virtual decimal BaseCOFINS { get; set; }
        public virtual decimal AliquotaCOFINS { get; set; }
        public virtual decimal ValorCOFINS { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual bool Atualizar { get; set; }
        public virtual TipoMovimentacao TipoMovimentacao { get; set; }
        public virtual decimal ValorXML { get; set; }
        public virtual decimal QtdeEstoqueAtualProduto { get; set; }

        #region Campos gravados por PedidoCompra.GerarCompra
        /// <summary>
        /// ValorUnitario has no storage of its own and reads and writes ValorCompra, so setting
        /// ValorUnitario to 12.50 makes ValorCompra 12.50, and setting ValorCompra changes
        /// ValorUnitario the same way.
        /// </summary>
        public virtual decimal ValorUnitario { get { return ValorCompra; } set { ValorCompra = value; } }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal PorcentagemDesconto { get; set; }
        public virtual decimal PorcentagemAcrescimo { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored here, and readers must cast it to the type
        /// they expect.
        /// </summary>
        public virtual object TuplaLivroFiscal { get; set; }
        #endregion
    }
}
