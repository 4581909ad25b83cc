/*
 * Maps the BaixaRetirarItem model to table baixaretirar_item with FluentNHibernate, storing
 * OrcamentoItemID as a plain value and BaixaRetirar as a reference.
 */
namespace Gestor.Mapeamento
{
    public class BaixaRetirarItemMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.BaixaRetirarItem>
    {
        public BaixaRetirarItemMap()
            : base()
        {
            base.Id(x => x.Id);
            base.Map(x => x.Quantidade);
            base.Map(x => x.OrcamentoItemID);
            base.References(x => x.BaixaRetirar);
            base.Table("baixaretirar_item");
        }
    }
}
