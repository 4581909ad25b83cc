using System;
using Gestor.Ferramentas;
using NHibernate;

namespace Gestor
{
    /// <summary>
    /// A sessão do processo (SessionFactory.GetSession) e a execução de um trabalho com mensagem de
    /// espera.
    /// </summary>
    public static class UnitOfWork
    {
        public static ISession CurrentSession { get { return SessionFactory.GetSession(); } }

        public static void Run(string mensagem, Action trabalho)
        {
            Splash.ExecutarComSplash(trabalho, mensagem);
        }
    }
}
