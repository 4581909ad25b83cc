/*
 * Maps Terminal for Fluent NHibernate: the constructor declares the identifier and each persisted
 * property, adding column defaults, nullability and a length.
 */
using FluentNHibernate.Mapping;

using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TerminalMap : ClassMap<Terminal>
    {
        public TerminalMap()
        {
            Id(x => x.Id);
            Map(x => x.NomeComputador);
            Map(x => x.IP);
            Map(x => x.CodigoTerminal);
            Map(x => x.UltimoAcesso);
            // Default sets the column default used in generated schema.
            Map(x => x.Bloqueado).Default("false");
            Map(x => x.DataValidade).Nullable();
            Map(x => x.Serial);
            Map(x => x.AtualizarLicenca).Default("false");
            Map(x => x.Uuid).Length(16);
        }
    }
}
