/*
 * Maps Mesa to a database table through FluentNHibernate, with an identifier, six plain columns
 * and a link to Movimento.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class MesaMap : ClassMap<Mesa>
    {
        public MesaMap()
        {
            Id(x => x.Id);
            Map(x => x.Numero);
            Map(x => x.DataAbertura);
            Map(x => x.HoraAbertura);
            Map(x => x.TempoAtendimento);
            Map(x => x.ValorTotal);
            Map(x => x.Status);
            // Many-to-one link: each Mesa row holds a foreign key to one Movimento.
            References(x => x.Movimento);
        }
    }
}
