namespace Gestor.Mapeamento
{

	/// <summary>
	/// A customer's vehicle, with its equipment type and descriptions.
	/// </summary>
	public class CorrentistaVeiculoMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.CorrentistaVeiculo>
	{

		public CorrentistaVeiculoMap() : 
				base()
		{
            this.Id(m => m.Id);
            this.Map(m => m.NomeVeiculo);
            this.References<Gestor.Modelos.OrdemServicoTipoEquipamento>(m => m.TipoEquipamento);
            this.References<Gestor.Modelos.Correntista>(m => m.Correntista);
            // The descriptions are found through column Veiculo_id, the column the Veiculo reference
            // on the description side maps.
            this.HasMany<Gestor.Modelos.CorrentistaVeiculoDescricao>(m => m.DescricoesVeiculos).KeyColumn("Veiculo_id");
            this.Table("COR_CORRENTISTA_VEICULO");
        }
	}
}
