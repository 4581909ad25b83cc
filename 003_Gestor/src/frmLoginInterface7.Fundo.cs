/*
 * Paints the decorative left half of the form with GDI+. DrawBackground stacks a filled panel, a
 * faint grid, translucent shapes, two rotated bars, a top line and two outline circles, and
 * DrawTitle adds an icon and three text lines. Later fills paint over earlier ones, so the order
 * of steps sets what stays visible. Every brush, pen, font and path is created per call and
 * disposed by its using block.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmLoginInterface7 : Form
    {
        /// <summary>
        /// The panel is 290 by 448 pixels (580 / 2). Because 290 is not a multiple of 20, the last
        /// vertical grid line falls at x = 280, while horizontal lines run from y = 0 to 440.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // ── Panel background ─────────────────────────────────
            using (SolidBrush cardBodyBrush = new SolidBrush(PrimaryColor))
                g.FillRectangle(cardBodyBrush, 0, 0, 580 / 2, 448);

            // ── Faint grid ───────────────────────────────────────
            using (Pen gridPen = new Pen(Color.FromArgb(20, 255, 255, 255), 1f))
            {
                for (int x = 0; x <= 580 / 2; x += 20)
                    g.DrawLine(gridPen, x, 0, x, 448);
                for (int y = 0; y <= 448; y += 20)
                    g.DrawLine(gridPen, 0, y, 580 / 2, y);
            }

            // ── Translucent shapes ───────────────────────────────
            using (SolidBrush shapeBrush = new SolidBrush(Color.FromArgb(40, 0, 179, 255)))
            {
                // This strip covers y 410 to 448, and the polygon below ends at y = 410, so the
                // two read as one shape.
                g.FillRectangle(shapeBrush, 0, 410, 580 / 2, 38);

                using (GraphicsPath shapePath = new GraphicsPath())
                {
                    shapePath.AddPolygon(new PointF[]
                    {
                        new PointF(0f, 300f),
                        new PointF(60f, 270f),
                        new PointF(120f, 290f),
                        new PointF(180f, 260f),
                        new PointF(290f, 280f),
                        new PointF(290f, 410f),
                        new PointF(0f, 410f)
                    });
                    g.FillPath(shapeBrush, shapePath);
                }
            }

            // Each pivot is its rectangle's centre, so each bar turns in place. For example, 220 +
            // 120 / 2 = 280 and 160 + 28 / 2 = 174.
            DrawRotatedRectangle(g, new RectangleF(220, 160, 120, 28), -30f, new PointF(280, 174), Color.FromArgb(60, 240, 236, 255));
            DrawRotatedRectangle(g, new RectangleF(20, 60, 130, 40), 30f, new PointF(85, 80), Color.FromArgb(60, 240, 236, 255));

            // ── Top line ─────────────────────────────────────────
            using (Pen topLine = new Pen(Color.FromArgb(55, 0, 179, 255), 2f))
                g.DrawLine(topLine, 40, 0, 580 - 40, 0);

            // ── Circles ──────────────────────────────────────────
            using (Pen circlePen = new Pen(Color.FromArgb(50, 255, 255, 255), 1.5f))
                g.DrawEllipse(circlePen, 200, 20, 80, 80);

            using (Pen circlePen2 = new Pen(Color.FromArgb(35, 0, 179, 255), 1f))
                g.DrawEllipse(circlePen2, 20, 330, 60, 60);
        }

        /// <summary>
        /// Translating to the pivot, rotating and translating back turns the shape about the pivot
        /// instead of the origin. Restoring the saved state leaves later drawing unrotated.
        /// </summary>
        private static void DrawRotatedRectangle(Graphics g, RectangleF rect, float angle,
                                                 PointF pivot, Color color)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(pivot.X, pivot.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-pivot.X, -pivot.Y);

            using (SolidBrush b = new SolidBrush(color))
                g.FillRectangle(b, rect);

            g.Restore(state);
        }

        private void DrawTitle(Graphics g)
        {
            // Every call here uses x = 290, the panel's width.
            DesenharIcone64(g, 290f, 200f, 24f,
                Color.FromArgb(255, 240, 236, 255), Color.White);

            using (Font loadingTexto = new Font("Gilroy-Regular", 9f, FontStyle.Bold))
                DesenharTextoEspacado(g, "Carregando...", loadingTexto, Color.White,
                    290f, 240f, 0f);

            using (Font versaoLabel = new Font("Gilroy-Regular", 5.2f))
                DesenharTextoEspacado(g, "Versão: " + versao, versaoLabel,
                    captionColor, 290f, 400f, 0f);

            using (Font labelBasic = new Font("Gilroy-Regular", 7f))
                DesenharTextoEspacado(g, "Busca Grátis", labelBasic,
                    captionColor, 290f, 420f, 0f);
        }
    }
}
