/*
 * Maps NotaFiscalDefensivoAgricola to the NotaFiscalDefensivoAgricola table through
 * FluentNHibernate, keyed by Id, and persists NumeroReceituario and CpfResponsavelTecnico as plain
 * mapped properties.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalDefensivoAgricolaMap : ClassMap<NotaFiscalDefensivoAgricola>
    {
        public NotaFiscalDefensivoAgricolaMap()
        {
            Id(m => m.Id);
            Map(m => m.NumeroReceituario);
            Map(m => m.CpfResponsavelTecnico);
            Table("NotaFiscalDefensivoAgricola");
        }
    }
}
