/*
 * FluentNHibernate mapping that stores each authorisation entry's person type and document, linked
 * many-to-one to a ManifestoEletronico.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoAutorizadoMap : ClassMap<ManifestoEletronicoAutorizado>
    {
        public ManifestoEletronicoAutorizadoMap()
        {
            Table("ManifestoEletronicoAutorizado");
            Id(c => c.Id);
            Map(c => c.TipoPessoa);
            Map(c => c.Documento);
            // Left lazy by default, so the manifest loads only on first access.
            References<ManifestoEletronico>(c => c.MDFe);
        }
    }
}
