/*
 * Maps ProdutoAliquotaFCP, keyed by Id, with UF and Aliquota columns and a many-to-one Produto
 * reference.
 */
using FluentNHibernate.Mapping;
namespace Gestor.Mapeamento
{

    public class ProdutoAliquotaFCPMap : ClassMap<Modelos.ProdutoAliquotaFCP>
    {
        public ProdutoAliquotaFCPMap()
        {
            Id(o => o.Id);
            Map(o => o.UF);
            Map(o => o.Aliquota);
            References(o => o.Produto);
        }
    }
}
