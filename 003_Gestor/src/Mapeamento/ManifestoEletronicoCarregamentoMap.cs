/*
 * FluentNHibernate mapping of manifest loading places: a UF value, an eagerly loaded Cidade and
 * the owning ManifestoEletronico.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoCarregamentoMap : ClassMap<ManifestoEletronicoCarregamento>
    {
        public ManifestoEletronicoCarregamentoMap()
        {
            Table("ManifestoEletronicoCarregamento");
            Id(c => c.Id);
            Map(c => c.UF);
            // Not.LazyLoad fetches the Cidade with each row rather than through a lazy proxy.
            References<Cidade>(c => c.Cidade).Not.LazyLoad();
            References<ManifestoEletronico>(c => c.MFDe);
        }
    }
}
