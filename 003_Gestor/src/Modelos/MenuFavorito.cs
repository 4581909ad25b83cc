/*
 * Stores a user's favourite menu by Codigo and Ordem. The matching entry is looked up in
 * AppInfo.ListaMenuFavorito on demand.
 */
using Gestor.Menus;
using System;
using System.Linq;

namespace Gestor.Modelos
{
    public class MenuFavorito : Modelo
    {
        public MenuFavorito()
            : base()
        {
        }

        public virtual Correntista Usuario { get; set; }

        public virtual Int32 Codigo { get; set; }

        public virtual Int32 Ordem { get; set; }

        /// <summary>
        /// The entry is searched again on every access. The result is null when no entry has this
        /// Codigo, and SingleOrDefault throws if more than one does.
        /// </summary>
        public virtual ItemMenuFavorito ItemMenu { get { return AppInfo.ListaMenuFavorito.Where(n => n.Codigo == this.Codigo).SingleOrDefault(); } }

        public override string ToString()
        {
            // When the Codigo is unknown, ToString returns an empty string.
            if (ItemMenu != null)
                return ItemMenu.Descricao.ToUpper();
            return string.Empty;
        }
    }
}
