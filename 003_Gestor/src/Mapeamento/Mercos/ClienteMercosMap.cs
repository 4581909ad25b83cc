/*
 * Maps the ClienteMercos entity to a table in the esquadrias schema with Fluent NHibernate,
 * binding its key and each listed property to a column.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Mercos;

namespace Gestor.Mapeamento.Mercos
{
    public class ClienteMercosMap : ClassMap<ClienteMercos>
    {
        public ClienteMercosMap()
        {
            // No generator is named here, so key generation follows Fluent NHibernate's defaults
            // or conventions.
            Id(c => c.Id);

            Map(c => c.Bairro);
            Map(c => c.BloqueadoB2B);
            Map(c => c.Cep);
            Map(c => c.Cidade);
            Map(c => c.Cnpj);
            Map(c => c.Complemento);
            Map(c => c.Estado);
            Map(c => c.Excluido);
            Map(c => c.InscricaoEstadual);
            Map(c => c.NomeFantasia);
            Map(c => c.Numero);
            Map(c => c.Observacao);
            Map(c => c.RazaoSocial);
            Map(c => c.Rua);
            Map(c => c.Suframa);
            Map(c => c.Tipo);
            Map(c => c.UltimaAlteracao);
            Map(c => c.IdMercos);

            // Only the schema is set here; the table name follows Fluent NHibernate's default
            // naming.
            this.Schema("esquadrias");
        }
    }
}
