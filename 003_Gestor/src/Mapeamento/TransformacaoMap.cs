/*
 * Maps the Transformacao entity to its table with FluentNHibernate, using Id as the identifier and
 * each listed property as a column.
 */
using System;
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TransformacaoMap : ClassMap<Transformacao>
    {
        public TransformacaoMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Status);
            Map(x => x.Data);
            // A maximum length keeps Observacoes from being limited to the default string column
            // size.
            Map(x => x.Observacoes).Length(Int32.MaxValue);
            Map(x => x.LancarQtdAutomaticamente);
            Map(x => x.Origem);
            Map(x => x.QtdeAutomaticaProgramada);
            Map(x => x.QtdeAutomaticaProduzida);
            Map(x => x.NumeroDocumentoOrigem);
            Map(x => x.Referencia);
            
            // UPDATE statements will include only the columns whose values changed.
            DynamicUpdate();               
        }
    }
}
