namespace Cybevia.Framework.NHibernate
{
    /// <summary>Grava no banco as alterações pendentes da sessão.</summary>
    public static class Banco
    {
        public static void Sincronizar(global::NHibernate.ISession sessao)
        {
            sessao.Flush();
        }
    }
}
