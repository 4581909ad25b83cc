/*
 * Maps the contractor entity for NHibernate: its identifier and three properties become columns,
 * and it is tied to one MDFe.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoContratanteMap : ClassMap<ManifestoEletronicoContratante>
    {
        public ManifestoEletronicoContratanteMap()
        {
            Id(x => x.Id);
            Map(x => x.idEstrangeiro);
            Map(x => x.NomeResponsavel);
            Map(x => x.CNPJ_CPF);

            // A many-to-one link, so several contractors can point to the same MDFe.
            References(x => x.MDFe);
        }
    }
}
