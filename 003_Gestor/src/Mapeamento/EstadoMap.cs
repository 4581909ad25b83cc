/*
 * Maps the Estado entity to the Estado table through FluentNHibernate, with Id as the identifier
 * and Nome, UF and AliquotaIBS as plain property columns.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using NFe.Classes;
using NHibernate;

namespace Gestor.Mapeamento
{
    public class EstadoMap : ClassMap<Estado>
    {
        public EstadoMap()
        {
            Id(m => m.Id);
            Map(m => m.Nome);
            Map(m => m.UF);
            Map(m => m.AliquotaIBS);
            Table("Estado");
        }
    }
}
