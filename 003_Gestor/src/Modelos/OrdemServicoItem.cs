/*
 * A line of an OrdemServico that links a Produto and a Correntista as Tecnico. It stores sequence,
 * quantity, unit price, discounts, sale markup, total and a removal flag. Two read-only amounts
 * are derived from the stored values, while ValorTotal is stored, not calculated here.
 */
namespace Gestor.Modelos
{
    public class OrdemServicoItem : Modelo
    {
        public OrdemServicoItem()
        {

        }

        public virtual OrdemServico OrdemServico { get; set; }

        public virtual Produto Produto { get; set; }

        public virtual int Sequencia { get; set; }

        public virtual decimal Quantidade { get; set; }

        public virtual decimal ValorUnitario { get; set; }

        public virtual decimal Desconto { get; set; }

        public virtual decimal ValorTotal { get; set; }

        public virtual Correntista Tecnico { get; set; }

        public virtual bool RegistroRemovido { get; set; }

        public virtual decimal AcrescimoVenda { get; set; }

        public virtual decimal DescontoVenda { get; set; }


        public virtual decimal DescontoTotal
        {
            get
            {
                // Combines the item's own Desconto with DescontoVenda through the Somar extension
                // on each read. There is no setter, so it cannot be assigned.
                return this.Desconto.Somar(this.DescontoVenda);
            }
        }

        /// <summary>
        /// Valor do item antes dos descontos: quantidade vezes valor unitário.
        /// </summary>
        public virtual decimal ValorSemDesconto
        {
            // For example, Quantidade 3 and ValorUnitario 2.50 give 7.50. AcrescimoVenda is not
            // added here either.
            get { return this.Quantidade * this.ValorUnitario; }
        }
    }
}
