namespace Gestor.Modelos
{
    /// <summary>
    /// Special sale price of one product for one customer.
    /// </summary>
    public class CorrentistaPreco : Modelo
    {


        private Correntista cliente;
        public virtual Correntista Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }


        private Produto produto;
        public virtual Produto Produto
        {
            get { return produto; }
            set { produto = value; }
        }


        private decimal valorVenda;
        public virtual decimal ValorVenda
        {
            get { return valorVenda; }
            set { valorVenda = value; }
        }


        /// <summary>
        /// Read-only and computed, with no backing field. Example: Produto.ValorVenda 50.00 and
        /// ValorVenda 45.00 give 5.00. It turns negative when the customer price is higher, and it
        /// is 0 when no product is set.
        /// </summary>
        public virtual decimal ValorDesconto
        {
            get
            {

                if (Produto != null)
                {
                    return Produto.ValorVenda - ValorVenda;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
