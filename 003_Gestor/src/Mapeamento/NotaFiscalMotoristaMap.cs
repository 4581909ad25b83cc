/*
 * Maps a NotaFiscalMotorista with just its identifier and a many-to-one reference to its
 * Motorista, stored as a foreign key.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalMotoristaMap : ClassMap<NotaFiscalMotorista>
    {
        public NotaFiscalMotoristaMap()
        {
            Id(x => x.Id);
            References(x => x.Motorista);
        }
    }
}
