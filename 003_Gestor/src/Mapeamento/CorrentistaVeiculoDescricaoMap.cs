/*
 * Maps CorrentistaVeiculoDescricao to COR_CORRENTISTA_VEICULO_DESCRICAO: identifier, text, and
 * many-to-one links to an additional description and a vehicle.
 */
namespace Gestor.Mapeamento
{

	public class CorrentistaVeiculoDescricaoMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.CorrentistaVeiculoDescricao>
	{

		public CorrentistaVeiculoDescricaoMap() : 
				base()
		{
            this.Id(m => m.Id);
            this.Map(m => m.Descricao);
            this.References<Gestor.Modelos.Estoque.DescricaoAdicional>(m => m.DescricaoAdicional);
            // The default column Veiculo_id is the key the vehicle map's DescricoesVeiculos
            // collection reads, so renaming this property breaks that collection.
            this.References<Gestor.Modelos.CorrentistaVeiculo>(m => m.Veiculo);
            this.Table("COR_CORRENTISTA_VEICULO_DESCRICAO");
        }
	}
}
