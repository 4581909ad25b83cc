/*
 * Maps ProdutoGrade to the Produto_Grade table with FluentNHibernate, with Id as the key and
 * Estoque and CodigoGeral as plain columns.
 */
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class ProdutoGradeMap : FluentNHibernate.Mapping.ClassMap<ProdutoGrade>
    {
        public ProdutoGradeMap()
        {
            Id(x => x.Id);
            Map(x => x.Estoque);
            Map(x => x.CodigoGeral);
            // Each References call maps a many-to-one foreign key to another mapped entity.
            References(x => x.Cor);
            References(x => x.Tamanho);
            References(x => x.Produto);
            Table("Produto_Grade");
        }
    }
}
