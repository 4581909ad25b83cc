using System.Drawing;

namespace Gestor.Recursos
{
    /// <summary>
    /// Imagens que frmInicializacao lê de Gestor.Recursos; o arquivo de recursos não veio no projeto:
    /// imagem em branco no lugar.
    /// </summary>
    public static class Resources
    {
        public static Image bgInicio => new Bitmap(1, 1);
    }
}
