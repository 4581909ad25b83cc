/*
 * Maps Garantia to its table through NHibernate, with two Correntista references, a one-to-many
 * item collection and read-write caching.
 */
namespace Gestor.Mapeamento
{
	using FluentNHibernate.Mapping;
	using Gestor.Modelos;
	using System.Runtime.CompilerServices;

	public class GarantiaMap : ClassMap<Garantia>
	{
		public GarantiaMap()
		{
			this.Id(x => x.Id);
			this.Map(x => x.DataEmissao);
			this.Map(x => x.CloneOrigem);
			this.Map(x => x.CriadoPor);
			this.Map(x => x.CriadoEm);
			this.Map(x => x.AtualizadoPor);
			this.Map(x => x.AtualizadoEm);
			base.References<Correntista>(x => x.Cliente);
			base.References<Correntista>(x => x.Funcionario);
			// Garantia_id must match the column that GarantiaItemMap references, so that both
			// sides share one foreign key.
			base.HasMany<GarantiaItem>(x => x.ItemGarantia).KeyColumn("Garantia_id");
			base.Table("Garantia");
			// this.ImplementsEquals(); não existe em parte alguma, nem o que faria.
			this.Cache.ReadWrite();
		}
	}
}
