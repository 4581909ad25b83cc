/*
 * Maps GradeTamanho to the GradeTamanho table, storing its identifier and Descricao in a column
 * named after the property.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;
namespace Gestor.Mapeamento
{
    public class GradeTamanhoMap : ClassMap<GradeTamanho>
    {
        public GradeTamanhoMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Table("GradeTamanho");
        }
    }
}
