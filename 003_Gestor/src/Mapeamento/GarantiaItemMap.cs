namespace Gestor.Mapeamento
{
	using FluentNHibernate.Mapping;
	using Gestor.Modelos;

	/// <summary>
	/// Maps each warranty item to the GarantiaItem table, with the Garantia_id column linking it
	/// back to its warranty.
	/// </summary>
	public class GarantiaItemMap : ClassMap<GarantiaItem>
	{
		public GarantiaItemMap()
		{
			this.Id(x => x.Id);
			base.Map(x => x.QtdeDias);
			base.Map(x => x.Termo);
			// Garantia_id must match the key column of the HasMany in GarantiaMap so both ends
			// share one foreign key.
			base.References<Garantia>(x => x.Garantia, "Garantia_id");
			base.References<Produto>(x => x.Produto);
			base.Table("GarantiaItem");
			// this.ImplementsEquals(); não existe em parte alguma, nem o que faria.
			this.Cache.ReadWrite();
		}
	}
}
