/*
 * Fluent NHibernate mapping: an identifier, the access-key column, and a many-to-one reference to
 * a ConhecimentoTransporteDocumentoAnterior record.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteDocumentoAnteriorEletronicoMap : ClassMap<ConhecimentoTransporteDocumentoAnteriorEletronico>
    {
        public ConhecimentoTransporteDocumentoAnteriorEletronicoMap()
        {
            Id(x => x.Id);

            // Length sets the column size NHibernate uses when it generates the schema.
            Map(x => x.ChaveAcesso).Length(44);

            References(x => x.ConhecimentoTransporteDocumentoAnterior);
        }
    }
}
