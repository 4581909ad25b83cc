/*
 * Maps the Contador entity to its table through FluentNHibernate, with an identifier, scalar
 * columns marked not null for the registration, address and contact fields, and a many-to-one link
 * to Cidade.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ContadorMap : ClassMap<Contador>
    {
        public ContadorMap()
        {
            this.Id((Contador _) => _.Id).Not.Nullable();
            this.Map((Contador _) => _.Nome).Not.Nullable();
            this.Map((Contador _) => _.CPF).Not.Nullable();
            this.Map((Contador _) => _.CNPJ).Not.Nullable();
            this.Map((Contador _) => _.Logradouro).Not.Nullable();
            this.Map((Contador _) => _.Numero).Not.Nullable();
            this.Map((Contador _) => _.Bairro).Not.Nullable();
            this.Map((Contador _) => _.CEP).Not.Nullable();
            this.Map((Contador _) => _.Complemento).Not.Nullable();
            this.Map((Contador _) => _.Fone).Not.Nullable();
            this.Map((Contador _) => _.CRC).Not.Nullable();
            this.Map((Contador _) => _.Fax).Not.Nullable();
            this.Map((Contador _) => _.Email).Not.Nullable();
            this.Map((Contador _) => _.AutorizadoConsultaNFe).Not.Nullable();
            // Unlike the columns above, this reference has no Not.Nullable, so the mapping accepts
            // a Contador with no Cidade.
            this.References((Contador _) => _.Cidade);
        }
    }
}
