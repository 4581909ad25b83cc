using System;

namespace Gestor.Views.Core
{
    public static class InformationManager
    {
        /// <summary>
        /// Mostra a informação de número dado; o código não traz os textos nem diz onde estão.
        /// </summary>
        public static void Exibir(int numero)
        {
            throw new NotSupportedException("InformationManager.Exibir");
        }
    }
}
