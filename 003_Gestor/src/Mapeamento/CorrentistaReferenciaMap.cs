/*
 * Tells NHibernate how to store CorrentistaReferencia: an identifier and four plain columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class CorrentistaReferenciaMap: ClassMap<CorrentistaReferencia>
    {
        public CorrentistaReferenciaMap()
        {
            Id(x => x.Id);
            Map(x => x.NomeReferencia);
            Map(x => x.Telefone);
            Map(x => x.Contato);
            Map(x => x.Observacoes);
            // Many-to-one link stored as a foreign key column pointing at the owning Correntista
            // row.
            References(x => x.Correntista);
        }
    }
}
