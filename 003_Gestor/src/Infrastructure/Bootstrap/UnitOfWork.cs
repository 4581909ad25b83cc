using System;
using Gestor.Ferramentas;

namespace Gestor
{
    public static partial class UnitOfWork
    {
        /// <summary>
        /// Executa o trabalho com a mensagem de espera na tela.
        /// </summary>
        public static void Run(string mensagem, Action trabalho)
        {
            Splash.ExecutarComSplash(trabalho, mensagem);
        }
    }
}
