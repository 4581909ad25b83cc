namespace Cybevia.Framework.NHibernate
{
    /// <summary>A sessão do NHibernate do Gestor (SessionFactory).</summary>
    public class Conexao
    {
        public static Conexao Estabelecer()
        {
            return new Conexao();
        }

        /// <summary>A sessão atual, aberta se ainda não houver.</summary>
        public global::NHibernate.ISession CriarOuObter()
        {
            return Gestor.SessionFactory.GetSession();
        }
    }
}
