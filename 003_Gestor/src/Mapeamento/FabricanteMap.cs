using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;
using System;

namespace Gestor.Mapeamento
{
    public class FabricanteMap : ClassMap<Fabricante>
    {
        public FabricanteMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Inativo);
            Map(x => x.CodigoGeral);
            // Not null, so Fabricante rows must always carry a sync sequence value or inserts
            // fail.
            Map(x => x.SequenciaSincronizacao).Not.Nullable();
            // Read-write second-level cache; writes through NHibernate keep it current.
            Cache.ReadWrite();

            // this.SincronizarDataAlteracao(); não existe em parte alguma, nem o que faria.
        }
    }
}
