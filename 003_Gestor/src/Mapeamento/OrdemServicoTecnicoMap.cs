/*
 * Maps OrdemServicoTecnico as a link row that ties one OrdemServico to one Tecnico, and all three
 * mapped members are marked Not.Nullable.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrdemServicoTecnicoMap : ClassMap<OrdemServicoTecnico>
    {
        public OrdemServicoTecnicoMap()
        {
            Id(x => x.Id).Not.Nullable();
            References(x => x.OrdemServico).Not.Nullable();
            References(x => x.Tecnico).Not.Nullable();
        }
    }
}
