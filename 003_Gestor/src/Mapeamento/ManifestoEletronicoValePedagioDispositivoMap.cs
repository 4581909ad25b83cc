/*
 * Tells NHibernate how to store a ManifestoEletronicoValePedagioDispositivo: its identifier, five
 * plain property columns, and a link back to the owning MDFe.
 */
#region Usings

using FluentNHibernate.Mapping;
using Gestor.Modelos;

#endregion

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoValePedagioDispositivoMap : ClassMap<ManifestoEletronicoValePedagioDispositivo>
    {
        public ManifestoEletronicoValePedagioDispositivoMap()
        {
            Id(x => x.Id);
            Map(x => x.CNPJCPFFornecedor);
            Map(x => x.CNPJCPFPagador);
            Map(x => x.NumeroComprovanteCompra);
            Map(x => x.ValorValePedagio);
            Map(x => x.TipoValePedagio);
            // This is a many-to-one foreign key, so one MDFe can own several of these records.
            References(x => x.MDFe);
        }
    }
}
