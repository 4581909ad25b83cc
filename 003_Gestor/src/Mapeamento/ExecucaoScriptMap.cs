/*
 * Registers ExecucaoScript with NHibernate, mapping its identifier and three properties to columns
 * named by convention.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    public class ExecucaoScriptMap : ClassMap<ExecucaoScript>
    {
        public ExecucaoScriptMap()
        {
            // Id marks the key; the Map calls below add ordinary columns.
            Id(x => x.Id);

            Map(x => x.Arquivo);
            Map(x => x.Timestamp);
            Map(x => x.DataExecucao);
        }
    }
}
