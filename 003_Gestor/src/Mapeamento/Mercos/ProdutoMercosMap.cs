/*
 * Registers a Fluent NHibernate mapping for ProdutoMercos: Id becomes the identifier, and each
 * other listed property is persisted as a plain column.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Mercos;

namespace Gestor.Mapeamento.Mercos
{
    public class ProdutoMercosMap : ClassMap<ProdutoMercos>
    {
        public ProdutoMercosMap()
        {
            // Only this property acts as the entity key; NHibernate uses it to track identity and
            // decide between insert and update.
            Id(x => x.Id);
            // Map without a column name takes the property name as the column name, unless a
            // convention changes it.
            Map(x => x.Altura);
            Map(x => x.Ativo);
            Map(x => x.CategoriaId);
            Map(x => x.Codigo);
            Map(x => x.CodigoNcm);
            Map(x => x.Comissao);
            Map(x => x.Comprimento);
            Map(x => x.Excluido);
            Map(x => x.ExibirNoB2B);
            Map(x => x.Ipi);
            Map(x => x.Largura);
            Map(x => x.Moeda);
            Map(x => x.Multiplo);
            Map(x => x.Nome);
            Map(x => x.Observacoes);
            Map(x => x.PesoBruto);
            Map(x => x.PesoDimensoesUnitario);
            Map(x => x.PrecoMinimo);
            Map(x => x.PrecoTabela);
            Map(x => x.SaldoEstoque);
            Map(x => x.St);
            Map(x => x.TipoIpi);
            Map(x => x.UltimaAlteracao);
            Map(x => x.Unidade);
            // IdMercos is mapped as an ordinary column, separate from the key Id.
            Map(x => x.IdMercos);
        }
    }
}
