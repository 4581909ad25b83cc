/*
 * Fluent NHibernate mapping that stores which group, field and item an event item changes, plus
 * the new information.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteEventoItemMap : ClassMap<ConhecimentoTransporteEventoItem>
    {
        public ConhecimentoTransporteEventoItemMap()
        {
            Id(x => x.Id);
            Map(x => x.GrupoAlterado);
            Map(x => x.CampoAlterado);
            Map(x => x.NovaInformacao);
            Map(x => x.NumeroItemAlterado);
            Map(x => x.ItemSelecionado);

            // The table name is set explicitly here instead of being left to a naming convention.
            Table("ConhecimentoTransporteEventoItem");
        }
    }
}
