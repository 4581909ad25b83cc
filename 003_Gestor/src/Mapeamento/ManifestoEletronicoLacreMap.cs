/*
 * Maps ManifestoEletronicoLacre rows: an identifier, the Lacre column and an MDFe reference
 * fetched together with each row.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoLacreMap : ClassMap<ManifestoEletronicoLacre>
    {
        public ManifestoEletronicoLacreMap()
        {
            Id(x => x.Id);
            Map(x => x.Lacre);

            References(x => x.MDFe).Not.LazyLoad();
        }
    }
}
