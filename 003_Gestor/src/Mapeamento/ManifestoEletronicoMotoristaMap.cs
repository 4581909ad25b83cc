/*
 * Fluent NHibernate mapping for ManifestoEletronicoMotorista: an id, a Nome column, and
 * many-to-one links to Motorista and MDFe.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class ManifestoEletronicoMotoristaMap : ClassMap<ManifestoEletronicoMotorista> {
        public ManifestoEletronicoMotoristaMap() {
            Id(x => x.Id);
            Map(x => x.Nome);
            // Motorista is loaded eagerly with each row, while MDFe keeps the default lazy proxy.
            References(x => x.Motorista).Not.LazyLoad();
            References(x => x.MDFe);
        }
    }
}
