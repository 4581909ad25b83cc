using System;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Os membros do Program que o núcleo usa (título, erros); o início e as janelas ficam em Program.cs.
    /// </summary>
    public static partial class Program
    {
        public static string TituloSistema { get { return Application.ProductName; } }

        public static void PrintError(string mensagem, string detalhes)
        {
            MessageBox.Show(mensagem + Environment.NewLine + Environment.NewLine + detalhes, TituloSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Os dois layouts oferecidos pelo perfil de impressão (frmImpressaoPerfil).
        public const string LayoutPerfilCompleto = "Completo";
        public const string LayoutPerfilResumido = "Resumido";
    }
}
