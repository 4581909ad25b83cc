/*
 * Maps CorrentistaPreco to table COR_CORRENTISTA_PRECO through FluentNHibernate: identifier, sale
 * value, plus many-to-one links to customer and product.
 */
namespace Gestor.Mapeamento
{

	public class CorrentistaPrecoMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.CorrentistaPreco>
	{

		public CorrentistaPrecoMap() : 
				base()
		{
            this.Id(m => m.Id);
            this.Map(m => m.ValorVenda);
            // By default the foreign key column is named Cliente_id, after the property.
            this.References<Gestor.Modelos.Correntista>(m => m.Cliente);
            this.References<Gestor.Modelos.Produto>(m => m.Produto);
            this.Table("COR_CORRENTISTA_PRECO");
        }
	}
}
