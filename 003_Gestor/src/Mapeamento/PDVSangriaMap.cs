/*
 * Maps PDVSangria to the table pdv_sangria through FluentNHibernate, with an Id key, a reference
 * to its Movimento, and date, value, history and sync columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVSangriaMap : ClassMap<PDVSangria>
    {
        public PDVSangriaMap()
        {
            Id(x => x.Id);
            References(x => x.Movimento);
            Map(x => x.Data);
            Map(x => x.Hora);
            Map(x => x.Valor);
            Map(x => x.Historico);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.Sincronizado);

            Table("pdv_sangria");
        }
    }
}
