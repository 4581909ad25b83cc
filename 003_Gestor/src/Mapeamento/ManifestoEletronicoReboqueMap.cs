/*
 * Fluent NHibernate mapping for ManifestoEletronicoReboque. Each row has no plain columns, only an
 * id and many-to-one links to Veiculo and MDFe.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class ManifestoEletronicoReboqueMap : ClassMap<ManifestoEletronicoReboque> {
        public ManifestoEletronicoReboqueMap() {
            Id(x => x.Id);
            References(x => x.Veiculo);
            References(x => x.MDFe);
        }
    }
}
