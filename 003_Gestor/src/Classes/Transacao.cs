using System;
using NHibernate;

namespace Gestor
{
    /// <summary>
    /// Gravações feitas juntas: tudo é confirmado no fim ou nada fica gravado.
    /// </summary>
    public static class Transacao
    {
        public static void Transmitir(Action<ISession> acao)
        {
            var sessao = SessionFactory.GetSession();
            using (var transacao = sessao.BeginTransaction())
            {
                try
                {
                    acao(sessao);
                    transacao.Commit();
                }
                catch
                {
                    transacao.Rollback();
                    throw;
                }
            }
        }
    }
}
