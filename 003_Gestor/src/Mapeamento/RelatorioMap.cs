using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class RelatorioMap : FluentNHibernate.Mapping.ClassMap<Relatorio>
    {

        public RelatorioMap()
        {
            Id(x => x.Id).Column(nameof(Relatorio.Id));
            Map(x => x.Descricao).Column(nameof(Relatorio.Descricao));
            References(x => x.RelatorioPai).Column(nameof(Relatorio.RelatorioPai));
            Map(x => x.ConteudoRelatorio).Column(nameof(Relatorio.ConteudoRelatorio));
            // Children are found by the "RelatorioPai" column, the same column that stores the
            // parent reference, so both sides of this hierarchy use one column.
            HasMany(x => x.Subrelatorios).KeyColumn("RelatorioPai");
            Map(x => x.CodigoInterno).Column(nameof(Relatorio.CodigoInterno));
            Map(x => x.Diretorio).Column(nameof(Relatorio.Diretorio));
            // Default "0" applies only to schema generated from this mapping.
            Map(x => x.VisivelGerenciador).Column(nameof(Relatorio.VisivelGerenciador)).Default("0");
            Map(x => x.DestinoImpressao).Column(nameof(Relatorio.DestinoImpressao));
            Map(x => x.TipoRelatorio).Column(nameof(Relatorio.TipoRelatorio)).Default("0");
            Cache.ReadWrite();
            // Updates write only changed columns, so saving a report leaves untouched content
            // unwritten.
            DynamicUpdate();
            Table("Relatorios");
        }

    }
}
