/*
 * Maps the FuncionarioContaCorrente link entity to the contacorrente schema, with its Padrao flag
 * and references to a Funcionario and a ContaCorrente.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
	public class FuncionarioContaCorrenteMap : ClassMap<FuncionarioContaCorrente>
	{
		public FuncionarioContaCorrenteMap()
		{
            this.Id(x => x.Id);
            this.Map(x => x.Padrao);
            this.References(x => x.Funcionario);
            this.References(x => x.ContaCorrente);
            this.Schema("contacorrente");
        }
	}
}
