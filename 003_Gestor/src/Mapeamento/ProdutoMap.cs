/*
 * Maps Produto solely through the ProdutoBaseMap constructor, adding no mappings itself.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using FluentNHibernate;

namespace Gestor.Mapeamento
{
    public class ProdutoMap : ProdutoBaseMap<Produto>
    {
        public ProdutoMap()
        : base() { }
    }
}
