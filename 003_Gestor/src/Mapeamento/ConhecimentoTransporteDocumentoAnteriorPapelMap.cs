/*
 * Maps the paper previous-document entity for NHibernate through FluentNHibernate, giving its
 * identifier, its five scalar columns and its many-to-one link to the parent previous-document
 * entity.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class ConhecimentoTransporteDocumentoAnteriorPapelMap : ClassMap<ConhecimentoTransporteDocumentoAnteriorPapel> {
        public ConhecimentoTransporteDocumentoAnteriorPapelMap() {
            Id(x => x.Id);
            Map(x => x.DataEmissao);
            Map(x => x.NumeroDocumento);
            Map(x => x.Serie);
            Map(x => x.Subserie);
            Map(x => x.TipoDocumento);
            // No foreign key column is named here, so FluentNHibernate conventions choose it.
            References(x => x.ConhecimentoTransporteDocumentoAnterior);
            // Sets the stored table name instead of one derived from the class name.
            Table("CTE_DOCUMENTOS_ANTERIORES_ENDERECO_PAPEL");
        }
    }
}
