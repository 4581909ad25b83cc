namespace Gestor.Modelos
{
    /// <summary>
    /// Members are virtual so NHibernate can proxy this entity and lazy-load the linked Receber.
    /// </summary>
    public class ReceberParcela : ReceberPagarParcela
    {
        private Receber receber;
        private decimal valorCredito;

        public virtual Receber Receber
        {
            get
            {
                return this.receber;
            }
            set
            {
                this.receber = value;
            }
        }

        public virtual decimal ValorCredito
        {
            get
            {
                return this.valorCredito;
            }
            set
            {
                this.valorCredito = value;
            }
        }
    }
}
