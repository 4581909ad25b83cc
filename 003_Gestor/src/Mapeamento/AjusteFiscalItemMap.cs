/*
 * Maps the AjusteFiscalItem entity to the AjusteFiscalItem table for NHibernate: an id key, ICMS
 * and other amount columns named like their properties, and three foreign keys.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;

    public class AjusteFiscalItemMap : ClassMap<AjusteFiscalItem>
    {
        public AjusteFiscalItemMap()
        {
            base.Id(x => x.Id).Column("id_ajustefiscalitem");
            base.Map(x => x.CodigoAjuste).Column("CodigoAjuste");
            base.Map(x => x.CodigoItem).Column("CodigoItem");
            base.Map(x => x.BaseCalculoICMS).Column("BaseCalculoICMS");
            base.Map(x => x.AliquotaICMS).Column("AliquotaICMS");
            base.Map(x => x.ValorICMS).Column("ValorICMS");
            base.Map(x => x.ValorOutros).Column("ValorOutros");

            // Each References call is a many-to-one link: the named column holds the key of a
            // NotaFiscal, NotaFiscalItem or MovimentacaoEstoqueItem row, and NHibernate loads that
            // row as the entity.
            base.References<NotaFiscal>(x => x.NotaFiscal).Column("id_notafiscal");
            base.References<NotaFiscalItem>(x => x.NotaFiscalItem).Column("id_notafiscalitem");
            base.References<MovimentacaoEstoqueItem>(x => x.MovimentacaoItem).Column("id_movimentacaoitem");
            base.Table("AjusteFiscalItem");
        }
    }
}
