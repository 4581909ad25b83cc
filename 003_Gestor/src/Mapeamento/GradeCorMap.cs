/*
 * Maps GradeCor to the GradeCor table, storing its identifier and Descricao in a column named
 * after the property.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
namespace Gestor.Mapeamento
{
    public class GradeCorMap : ClassMap<GradeCor>
    {
        public GradeCorMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Table("GradeCor");
        }
    }
}
