/*
 * Fluent NHibernate mapping that stores each ManifestoEletronicoPercurso as an id, a UF column and
 * a many-to-one MDFe reference.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class ManifestoEletronicoPercursoMap : ClassMap<ManifestoEletronicoPercurso> {
        public ManifestoEletronicoPercursoMap() {
            Id(x => x.Id);
            Map(x => x.UF);
            References(x => x.MDFe);
        }
    }
}
