/*
 * Maps Pais for Fluent NHibernate, with Id as its key and Nome, Codigo, CodigoRetaguarda and
 * SequenciaSincronizacao as columns, stored in the table that TabelaAuxiliar.Pais names.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PaisMap : ClassMap<Pais>
    {
        public PaisMap()
        {
            FluentNHibernate.Mapping.IdentityPart id = Id(x => x.Id);
            Map(x => x.Nome);
            Map(x => x.Codigo);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.SequenciaSincronizacao);
            Table(TabelaAuxiliar.Pais);
        }
    }
}
