/*
 * Fluent NHibernate mapping for Transportadora, with Id as the identifier, a column for each plain
 * property, and Cidade as a many-to-one link.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TransportadoraMap : ClassMap<Transportadora>
    {
        public TransportadoraMap()
        {
            Id(x => x.Id);
            Map(x => x.Nome);
            Map(x => x.CNPJ_CPF);
            Map(x => x.IE_RG);
            Map(x => x.Logradouro);
            Map(x => x.Numero);
            Map(x => x.Bairro);
            Map(x => x.UF);
            // References maps Cidade as many-to-one, so the row holds a foreign key to a Cidade
            // row.
            References(x => x.Cidade);
            Map(x => x.Email);

            // HelperMapping.PreencherModelo(this); HelperMapping.ConfigurarTabela(this); não existem em parte alguma.
        }
    }
}
