using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class DescricaoAdicionalMap : ClassMap<DescricaoAdicional>
    {
        public DescricaoAdicionalMap()
        {
            this.Id((DescricaoAdicional _) => _.Id);
            this.Map((DescricaoAdicional _) => _.Descricao).Not.Nullable();
            // The database generates the key on insert, so Id stays unset until the row is saved.
            // this.UseIdentity(); não existe: o Id int já é identity, o padrão do FluentNHibernate.
            // Updates write only changed columns.
            this.DynamicUpdate();
        }
    }
}
