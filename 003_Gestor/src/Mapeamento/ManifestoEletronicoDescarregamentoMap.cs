/*
 * Mapping for unloading places that uses its own table with the same UF, eager Cidade and manifest
 * link as the loading-place mapping.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoDescarregamentoMap : ClassMap<ManifestoEletronicoDescarregamento>
    {
        public ManifestoEletronicoDescarregamentoMap()
        {
            Table("ManifestoEletronicoDescarregamento");
            Id(c => c.Id);
            Map(c => c.UF);
            References<Cidade>(c => c.Cidade).Not.LazyLoad();
            // The manifest link stays lazy, unlike Cidade.
            References<ManifestoEletronico>(c => c.MFDe);
        }
    }
}
