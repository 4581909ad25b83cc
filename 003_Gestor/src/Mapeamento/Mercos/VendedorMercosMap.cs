/*
 * Maps VendedorMercos with Fluent NHibernate, using Id as the identifier and each of the other
 * seven properties as an ordinary column.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Mercos;

namespace Gestor.Mapeamento.Mercos
{
    public class VendedorMercosMap : ClassMap<VendedorMercos>
    {
        public VendedorMercosMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Administrador);
            this.Map(x => x.Email);
            this.Map(x => x.Excluido);
            this.Map(x => x.Nome);
            this.Map(x => x.Telefone);
            this.Map(x => x.UltimaAlteracao);
            // IdMercos is kept as a plain column beside the identifier Id.
            this.Map(x => x.IdMercos);
        }
    }
}
