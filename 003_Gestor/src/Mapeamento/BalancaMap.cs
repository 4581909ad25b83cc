/*
 * Maps the Balanca entity for NHibernate through Fluent NHibernate, using Id as the identifier and
 * four plain property columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class BalancaMap : ClassMap<Balanca>
    {
        public BalancaMap()
        {
            Id(x => x.Id);
            Map(x => x.Modelo);
            Map(x => x.Departamento);
            Map(x => x.DiretorioIntegracao);
            Map(x => x.Inativo);
        }
    }
}
