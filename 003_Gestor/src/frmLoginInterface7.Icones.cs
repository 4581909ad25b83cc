/*
 * Draws small outline icons (user, lock, eye, arrow) with a 1-pixel round-capped pen, scaling each
 * shape to the rectangle passed in, and also handles disposal of the load timer and the F1 key.
 * The drawing methods are static and depend only on their arguments, so they can be called from
 * any paint handler with its Graphics object.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmLoginInterface7 : Form
    {
        /// <summary>
        /// Released in Dispose only when disposing is true.
        /// </summary>
        private readonly System.Windows.Forms.Timer _loadTimer;

        private static void DrawUserIcon(Graphics g, Rectangle rect, Color color)
        {
            using (Pen pen = new Pen(color, 1f))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;

                // The head diameter is 35% of the width; for a 20x20 rect at 0,0 it is 7, placed
                // at x 6.5, y 2.
                float headSize = rect.Width * 0.35f;
                g.DrawEllipse(pen, rect.X + rect.Width / 2f - headSize / 2f, rect.Y + rect.Height * 0.1f, headSize, headSize);

                using (GraphicsPath path = new GraphicsPath())
                {
                    // A 180° sweep from 180° traces the upper half of the ellipse, giving the
                    // shoulders; for 20x20 the ellipse starts at 3,11 and is 14x14, so the curve
                    // spans y 11 to 18.
                    path.AddArc(rect.X + rect.Width * 0.15f, rect.Y + rect.Height * 0.55f, rect.Width * 0.7f, rect.Height * 0.7f, 180f, 180f);
                    g.DrawPath(pen, path);
                }
            }
        }

        private static void DrawLockIcon(Graphics g, Rectangle rect, Color color)
        {
            using (Pen pen = new Pen(color, 1f))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;

                // The lock body covers the middle 60% of the width and the lower part from 45% of
                // the height.
                using (GraphicsPath path = CriarRetanguloArredondado(new RectangleF(rect.X + rect.Width * 0.2f, rect.Y + rect.Height * 0.45f, rect.Width * 0.6f, rect.Height * 0.45f), 2f))
                {
                    g.DrawPath(pen, path);
                }

                // Upper half of an ellipse forms the shackle above the body.
                g.DrawArc(pen, rect.X + rect.Width * 0.3f, rect.Y + rect.Height * 0.15f, rect.Width * 0.4f, rect.Height * 0.5f, 180f, 180f);
            }
        }

        private static void DrawEyeIcon(Graphics g, Rectangle rect, Color color, bool passwordVisible)
        {
            // This changes the caller's Graphics and stays in effect for whatever it draws
            // afterwards.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(color, 1f))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;

                using (GraphicsPath path = new GraphicsPath())
                {
                    // The two Bézier curves join at the left and right midpoints, 2 px inside the
                    // edges, to form a closed almond outline.
                    path.AddBezier(rect.X + 2, rect.Y + rect.Height / 2f, rect.X + rect.Width * 0.3f, rect.Y + 2, rect.X + rect.Width * 0.7f, rect.Y + 2, rect.Right - 2, rect.Y + rect.Height / 2f);
                    path.AddBezier(rect.Right - 2, rect.Y + rect.Height / 2f, rect.X + rect.Width * 0.7f, rect.Bottom - 2, rect.X + rect.Width * 0.3f, rect.Bottom - 2, rect.X + 2, rect.Y + rect.Height / 2f);
                    g.DrawPath(pen, path);
                }

                // The pupil is a fixed 6x6 circle at the centre and does not scale with the rect.
                g.DrawEllipse(pen, rect.X + rect.Width / 2f - 3f, rect.Y + rect.Height / 2f - 3f, 6f, 6f);

                if (!passwordVisible)
                {
                    // A diagonal slash, inset 2 px, marks the hidden-password state.
                    g.DrawLine(pen, rect.X + 2, rect.Y + 2, rect.Right - 2, rect.Bottom - 2);
                }
            }
        }

        private static void DrawArrowIcon(Graphics g, Rectangle rect, Color color)
        {
            using (Pen pen = new Pen(color, 1f))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;

                float centerY = rect.Y + rect.Height / 2f;
                // The shaft is inset 4 px from each side.
                g.DrawLine(pen, rect.X + 4, centerY, rect.Right - 4, centerY);

                PointF[] head = new PointF[3];
                // The head is a chevron whose tip is the shaft's end, with arms 4 px back and 4 px
                // above and below.
                head[0] = new PointF(rect.Right - 8, centerY - 4f);
                head[1] = new PointF(rect.Right - 4, centerY);
                head[2] = new PointF(rect.Right - 8, centerY + 4f);
                g.DrawLines(pen, head);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._loadTimer.Dispose();
            }
            // The base call runs after the timer is released, whether or not disposing is true.
            base.Dispose(disposing);
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than F1 is ignored here.
            if (e.KeyCode == Keys.F1)
            {
                this.OpenHelp();
            }
        }
    }
}
