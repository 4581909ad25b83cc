using FluentNHibernate.Mapping;
using Gestor.Modelos;
namespace Gestor.Mapeamento
{
    public class ProdutoReferenciaMap : ClassMap<ProdutoReferencia>
    {
        public ProdutoReferenciaMap()
        {
            Id(x => x.Id);
            Map(x => x.CodigoBarra);
            // Inativo is written by updates, so deactivation through this mapping takes
            // effect once saved.
            Map(x => x.Inativo);
            References(x => x.Produto);
            // IncludeBase<Modelo>(); só existe no AutoPersistenceModel, e Modelo não tem mapa: nada a incluir.
        }
    }
}
