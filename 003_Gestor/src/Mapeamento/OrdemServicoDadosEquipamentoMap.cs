/*
 * Maps OrdemServicoDadosEquipamento with FluentNHibernate: an Id key, a ConteudoCampo column, and
 * many-to-one references to DescricaoAdicional and OrdemServico.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class OrdemServicoDadosEquipamentoMap : ClassMap<OrdemServicoDadosEquipamento>
    {
        public OrdemServicoDadosEquipamentoMap()
        {
            Id(c => c.Id);
            Map(c => c.ConteudoCampo);
            References(c => c.DescricaoAdicional);
            References(c => c.OrdemServico);
        }
    }
}
