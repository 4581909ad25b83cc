using System.Windows.Forms;

namespace Gestor
{
    public static class Validador
    {
        /// <summary>
        /// Se o login está ligado ao acesso on-line do fabricante. Esse serviço não existe aqui,
        /// então nunca está: o login sempre confere o funcionário no banco.
        /// </summary>
        public static bool EstaConectado(Form form)
        {
            return false;
        }
    }
}
