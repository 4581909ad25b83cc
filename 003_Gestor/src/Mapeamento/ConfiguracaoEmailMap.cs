/*
 * Maps ConfiguracaoEmail to its table with FluentNHibernate conventions, overriding only text
 * length and nullability.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ConfiguracaoEmailMap : ClassMap<ConfiguracaoEmail>
    {
        public ConfiguracaoEmailMap()
        {
            Id(p => p.Id);
            Map(p => p.Provedor);
            Map(p => p.Descricao);
            Map(p => p.Servidor);
            Map(p => p.Porta);
            Map(p => p.Usuario);
            Map(p => p.Senha);
            Map(p => p.ExigirSSL);
            // Length 10000 raises this column above NHibernate's default string length, so long
            // message content fits.
            Map(p => p.ConteudoMensagem).Length(10000);
            Map(p => p.Timeout).Not.Nullable();

            Table("ConfiguracaoEmail");
        }
    }
}
