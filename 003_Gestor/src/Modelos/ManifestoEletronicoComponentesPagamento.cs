/*
 * Stores one payment component with a type code, a decimal amount and a description, linked to a
 * ManifestoEletronicoInfoPagamento that several components may share.
 */
namespace Gestor.Modelos
{
    public class ManifestoEletronicoComponentesPagamento : Modelo
    {
        public ManifestoEletronicoComponentesPagamento()
        {
        }

        public virtual ManifestoEletronicoInfoPagamento MDFePagamento { get; set; }
        public virtual string TipoComponente { get; set; }
        public virtual decimal ValorComponente { get; set; }
        public virtual string DescricaoComponente { get; set; }
    }
}
