using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;
using System;

namespace Gestor.Mapeamento
{
    public class FamiliaMap : ClassMap<Familia>
    {
        public FamiliaMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Inativo);
            Map(x => x.CodigoGeral);
            // Not null, so each Familia row must hold a sync sequence value or the insert fails.
            Map(x => x.SequenciaSincronizacao).Not.Nullable();
            // Read-write second-level cache, kept current by writes made through NHibernate.
            Cache.ReadWrite();

            // this.SincronizarDataAlteracao(); não existe em parte alguma, nem o que faria.
        }
    }
}
