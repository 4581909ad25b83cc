using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

namespace Gestor
{
    /// <summary>
    /// O que a janela principal pede a AppInfo.
    /// </summary>
    public static partial class AppInfo
    {
        /// <summary>
        /// Mostra ou esconde a barra lateral (atalhos e favoritos) da janela principal.
        /// </summary>
        public static void ExpandirContrairMenu(Form principal)
        {
            foreach (var barra in principal.Controls.OfType<NavBarControl>())
                barra.Visible = !barra.Visible;
        }
    }
}
