/*
 * Maps the InstituicaoFinanceira entity to the "InstituicaoFinanceira" table for FluentNHibernate,
 * with Id as the identifier, the address and registration fields as plain columns, and Pais and
 * Cidade as many-to-one references.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class InstitucaoFinanceiraMap : ClassMap<InstituicaoFinanceira>
    {
        public InstitucaoFinanceiraMap()
        {
            this.Id(x => x.Id);

            this.Map(x => x.Bairro);

            this.Map(x => x.CNPJ);

            this.Map(x => x.Logradouro);

            this.Map(x => x.IE);

            this.Map(x => x.Nome);

            this.Map(x => x.Numero);

            this.Map(x => x.SUFRAMA);

            this.Map(x => x.Complemento);

            // References ties each row to another mapped entity rather than storing the country
            // inline.
            this.References(x => x.Pais);

            this.References(x => x.Cidade);

            this.Table("InstituicaoFinanceira");
        }
    }
}
