/*
 * Fluent NHibernate mapping of MenuFavorito, with Codigo and Ordem columns and a many-to-one link
 * to Usuario.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento {
    public class MenuFavoritoMap : ClassMap<MenuFavorito> {
        public MenuFavoritoMap() {
            // Sets the table name to menu_favoritos instead of the default, which is the class
            // name.
            Table("menu_favoritos");
            Id(x => x.Id);
            Map(x => x.Codigo);
            Map(x => x.Ordem);
            References(x => x.Usuario);
        }
    }
}
