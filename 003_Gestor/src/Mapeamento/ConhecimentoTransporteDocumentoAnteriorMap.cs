/*
 * Maps ConhecimentoTransporteDocumentoAnterior for NHibernate: an identifier, five issuer columns,
 * two one-to-many collections and a many-to-one link to CTe.
 */
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteDocumentoAnteriorMap : FluentNHibernate.Mapping.ClassMap<ConhecimentoTransporteDocumentoAnterior>
    {
        public ConhecimentoTransporteDocumentoAnteriorMap()
        {
            Id(x => x.Id);
            Map(x => x.EmissorCNPJ);
            Map(x => x.EmissorCPF);
            Map(x => x.EmissorIE);
            Map(x => x.EmissorNome);
            Map(x => x.EmissorUF);
            
            // No key column is given, so the child tables' foreign key comes from Fluent
            // NHibernate conventions.
            HasMany(x => x.DocumentosAnterioresEletronico);
            HasMany(x => x.DocumentosAnterioresPapel);
            
            References(x => x.CTe);
        }
    }
}
