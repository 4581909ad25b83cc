using System.Windows.Forms;
using NHibernate;

namespace Cybevia.Utils
{
    public static class DAOHelper
    {
        /// <summary>A sessão do NHibernate da tela (a sessão atual do Gestor).</summary>
        public static ISession ObterSessao(Control tela)
        {
            return Gestor.SessionFactory.GetSession();
        }
    }
}
