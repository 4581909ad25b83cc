/*
 * Tells NHibernate how to store and load a sale item through FluentNHibernate: each mapped
 * property becomes a column, and the sale and product become foreign-key references. Table and
 * column names are left to the mapping conventions because none is given here.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVVendaItemMap : ClassMap<PDVVendaItem>
    {
        public PDVVendaItemMap()
        {
            Id(x => x.Id);
            Map(x => x.Sequencia);
            Map(x => x.Descricao);
            // References maps a many-to-one link, so an item stores only the key of its sale.
            References(x => x.Venda);
            References(x => x.Produto);
            Map(x => x.Quantidade);
            Map(x => x.ValorUnitario);
            Map(x => x.ValorTotal);
            Map(x => x.TotalTributos);
            Map(x => x.Cancelado);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorAcrescimo);
            Map(x => x.TotalDesconto);
            Map(x => x.TotalAcrescimo);
            Map(x => x.BaseICMS);
            Map(x => x.BaseICMSST);
            Map(x => x.ValorICMS);
            Map(x => x.ValorICMSST);
            Map(x => x.AliquotaICMS);
            Map(x => x.BasePIS);
            Map(x => x.ValorPIS);
            Map(x => x.AliquotaPIS);
            Map(x => x.ValorPISST);
            Map(x => x.BaseCOFINS);
            Map(x => x.ValorCOFINS);
            Map(x => x.ValorCOFINSST);
            Map(x => x.AliquotaCOFINS);
            Map(x => x.CST_IPI);
            Map(x => x.CST_PIS);
            Map(x => x.CST_COFINS);
            Map(x => x.CST_CSOSN);
            // A property with no Map call here is not persisted.
            Map(x => x.CFOP);
        }
    }
}
