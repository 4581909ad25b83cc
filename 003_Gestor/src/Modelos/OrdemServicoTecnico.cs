/*
 * Links a service order to the Correntista who acts as its technician.
 */
using FluentNHibernate.Mapping;

namespace Gestor.Modelos
{
    public class OrdemServicoTecnico : Modelo
    {
        public OrdemServicoTecnico() { }
        public virtual OrdemServico OrdemServico { get; set; }
        public virtual Correntista Tecnico { get; set; }
    }
}
