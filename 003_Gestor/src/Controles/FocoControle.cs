using System.Windows.Forms;

namespace Gestor
{
    public static class FocoControle
    {
        /// <summary>
        /// Leva o foco da janela ao campo.
        /// </summary>
        public static void Campo(Form janela, Control campo)
        {
            janela.ActiveControl = campo;
        }
    }
}
