using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Mapeamento FluentNHibernate para a tabela 'termos_garantia'.
    /// </summary>
    public class TermoGarantiaMap : ClassMap<TermoGarantia>
    {
        public TermoGarantiaMap()
        {
            // Mapeia o campo ID
            Id(x => x.Id).Column("Id");

            // Mapeia o campo Termo
            Map(x => x.Termo).Column("Termo").CustomSqlType("TEXT");

            // Mapeia o campo TermoPadrao
            Map(x => x.TermoPadrao).Column("TermoPadrao");

            // Mapeamento herdado da base:
            Map(x => x.CloneOrigem).Column("CloneOrigem");
            Map(x => x.CriadoPor).Column("CriadoPor");
            Map(x => x.CriadoEm).Column("CriadoEm");
            Map(x => x.AtualizadoPor).Column("AtualizadoPor");
            Map(x => x.AtualizadoEm).Column("AtualizadoEm");

            Table("termos_garantia");
            // DynamicUpdate makes NHibernate's UPDATE list only the properties that changed, so
            // saving a term whose text is unchanged does not rewrite the TEXT column.
            DynamicUpdate();
            // Not.LazyLoad loads the entity directly instead of through a proxy.
            Not.LazyLoad();
        }
    }
}
