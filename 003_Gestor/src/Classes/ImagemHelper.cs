using System.Drawing;

namespace Gestor.Classes
{
    /// <summary>
    /// Imagens montadas em código (o avatar de Pessoa.StubImage).
    /// </summary>
    public static class ImagemHelper
    {
        /// <summary>
        /// Avatar quadrado com as iniciais ao centro.
        /// </summary>
        public static Image CriarImagemIniciais(string iniciais)
        {
            var imagem = new Bitmap(64, 64);
            using (var grafico = Graphics.FromImage(imagem))
            using (var fonte = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold))
            using (var formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                grafico.Clear(Color.SteelBlue);
                grafico.DrawString(iniciais, fonte, Brushes.White, new RectangleF(0, 0, 64, 64), formato);
            }
            return imagem;
        }
    }
}
