using System;
using System.Windows.Forms;

namespace Gestor.Infrastructure.Bootstrap
{
    public static class AplicacaoHelper
    {
        /// <summary>
        /// Encerra o processo: a inicialização não tem como seguir.
        /// </summary>
        public static void Finalizar()
        {
            Application.Exit();
            Environment.Exit(0);
        }
    }
}
