/*
 * Tells NHibernate how to store ValeCredito: the constructor sets the identifier, the plain
 * columns and a many-to-one link to Correntista.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ValeCreditoMap : ClassMap<ValeCredito>
    {
        public ValeCreditoMap()
        {
            Id(x => x.Id);
            Map(x => x.Numero);
            Map(x => x.Valor);
            Map(x => x.Status);
            Map(x => x.CriadoEm);
            Map(x => x.CriadoPor);
            Map(x => x.Origem);
            Map(x => x.CodigoOrigem);
            // Many-to-one foreign key; with no column given, FluentNHibernate names it from the
            // property, Cliente_id by default.
            References<Correntista>(x => x.Cliente);
        }
    }
}
