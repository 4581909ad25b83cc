/*
 * Maps the Vasilhame entity for NHibernate: an identifier, count, text, status and date columns,
 * and many-to-one links to three related entities.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class VasilhameMap : ClassMap<Vasilhame>
    {
        public VasilhameMap()
        {
            Id(x => x.Id);
            Map(x => x.Recebidos);
            Map(x => x.Rejeitados);
            Map(x => x.Quebrados);
            Map(x => x.Envasados);
            Map(x => x.Bonificados);
            Map(x => x.Observacoes);
            Map(x => x.Status);
            Map(x => x.Data);

            // Each References maps a many-to-one link held as a foreign key column, not a copy of
            // the related record.
            References(x => x.Funcionario);
            References(x => x.Cliente);
            References(x => x.Motorista);
        }
    }
}
