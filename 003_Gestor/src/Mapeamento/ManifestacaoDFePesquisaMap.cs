/*
 * Maps each ManifestacaoDFePesquisa record to its own table, storing the search date, last NSU and
 * record count.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
namespace Gestor.Mapeamento
{
    public class ManifestacaoDFePesquisaMap : ClassMap<ManifestacaoDFePesquisa>
    {
        public ManifestacaoDFePesquisaMap()
        {
            Id(x => x.Id);
            // No Column call is made, so each column takes its property's name.
            Map(x => x.DataPesquisa);
            Map(x => x.UltimoNSU);
            Map(x => x.QuantidadeRegistros);
            Table("ManifestacaoDFePesquisa");
        }
    }
}
