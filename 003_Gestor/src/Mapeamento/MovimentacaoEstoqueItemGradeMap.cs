/*
 * Maps MovimentacaoEstoqueItemGrade to its table, storing a quantity and many-to-one links to a
 * colour, a size and an item.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
namespace Gestor.Mapeamento
{
    public class MovimentacaoEstoqueItemGradeMap : ClassMap<MovimentacaoEstoqueItemGrade>
    {
        public MovimentacaoEstoqueItemGradeMap()
        {
            Id(x => x.Id);
            Map(x => x.Quantidade);
            // Each References call stores a foreign key to another mapped entity, not a copied
            // value.
            References(x => x.Cor);
            References(x => x.Tamanho);
            References(x => x.Item);
            Table("MovimentacaoEstoqueItemGrade");
        }
    }
}
