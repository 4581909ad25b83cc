/*
 * Tells NHibernate how to store Contrato: an identifier, four plain columns and a many-to-one
 * reference to its Cliente.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ContratoMap : ClassMap<Contrato>
    {
        public ContratoMap()
        {
            Id(x => x.Id);
            Map(x => x.InicioVigencia);
            Map(x => x.FimVigencia);
            Map(x => x.Observacoes);
            Map(x => x.Status);
            References(x => x.Cliente);
            // Items is a one-to-many collection; with no key column given, the conventions in use
            // choose it.
            HasMany( x => x.Items);
        }
    }
}
