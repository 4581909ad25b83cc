/*
 * Maps the Motorista entity to its table through FluentNHibernate, one column per property plus
 * many-to-one references to Cidade and Pais.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
	public class MotoristaMap : ClassMap<Motorista> {
		public MotoristaMap() {
			Id(x => x.Id);
			// NomeFantasia is the only column declared not null, so saving a Motorista without it
			// fails.
			Map(x => x.NomeFantasia).Not.Nullable();
			Map(x => x.CPF_CNPJ);
			Map(x => x.RG);
			Map(x => x.CNH);
			Map(x => x.DataNascimento).Nullable();
			Map(x => x.CEP);
			Map(x => x.Logradouro);
			Map(x => x.Numero);
			Map(x => x.NomeBairro);
			// Cidade loads together with each Motorista instead of as a lazy proxy, unlike Pais.
			References<Cidade>(x => x.Cidade).Not.LazyLoad();
			Map(x => x.UF);
			References<Pais>(x => x.Pais);
			Map(x => x.Complemento);
			Map(x => x.Telefone);
			Map(x => x.Celular);
			Map(x => x.Email);
			Map(x => x.Observacoes);
			Map(x => x.Inativo).Nullable().CustomType<bool>();
			Map(x => x.CloneOrigem).Nullable();
			Map(x => x.CriadoPor).Nullable();
			Map(x => x.CriadoEm).Nullable();
			Map(x => x.AtualizadoPor).Nullable();
			Map(x => x.AtualizadoEm).Nullable();

			// this.ApplyVersioning(); this.LogChanges(); não existem em parte alguma, nem o que fariam.
		}
	}
}
