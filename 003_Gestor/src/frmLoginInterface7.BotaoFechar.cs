/*
 * Draws a circular close button with an X and animates its hover state. Mouse enter and leave set
 * hover and start timerAnimacao. Each tick eases progresso toward 1 or 0, stops the timer once it
 * settles, and invalidates the panel, so OnPaint redraws with sizes and alphas taken from
 * progresso.
 */
namespace Gestor
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class frmLoginInterface7 : Form
    {
        internal sealed partial class BotaoFecharV7 : Panel
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics graphics = e.Graphics;
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                float centerX = this.Width / 2f;
                float centerY = this.Height / 2f;
                // At rest (progresso 0) the radius is 10, and at full hover (1) it is 11; the
                // cross below grows by the same 10%.
                float radius = 10f * (1f + 0.1f * this.progresso);
                // The glow reaches 3 pixels beyond the circle and alpha 40 at full hover, and is
                // not drawn at rest.
                if (this.progresso > 0f)
                {
                    using (SolidBrush glowBrush = new SolidBrush(Color.FromArgb((int) (40f * this.progresso), 255, 255, 255)))
                    {
                        graphics.FillEllipse(glowBrush, centerX - radius - 3f, centerY - radius - 3f, 2f * (radius + 3f), 2f * (radius + 3f));
                    }
                }
                // The fill alpha runs from 20 at rest to 60 at full hover, while the border below
                // fades from 60 to 0.
                using (SolidBrush backgroundBrush = new SolidBrush(Color.FromArgb((int) (20f + this.progresso * 40f), 255, 255, 255)))
                {
                    graphics.FillEllipse(backgroundBrush, centerX - radius, centerY - radius, 2f * radius, 2f * radius);
                }
                using (Pen borderPen = new Pen(Color.FromArgb((int) (60f * (1f - this.progresso)), 255, 255, 255), 1f))
                {
                    graphics.DrawEllipse(borderPen, centerX - radius, centerY - radius, 2f * radius, 2f * radius);
                }
                Color crossColor = frmLoginInterface7.MisturarCores(Color.White, frmLoginInterface7.PrimaryColor, this.progresso);
                float crossSize = 4f * (1f + 0.1f * this.progresso);
                Pen crossPen = new Pen(crossColor, 2f);
                crossPen.StartCap = LineCap.Round;
                crossPen.EndCap = LineCap.Round;
                using (crossPen)
                {
                    // Two diagonals through the center form the X; with crossSize 4, each spans 8
                    // by 8 pixels.
                    graphics.DrawLine(crossPen, centerX - crossSize, centerY - crossSize, centerX + crossSize, centerY + crossSize);
                    graphics.DrawLine(crossPen, centerX + crossSize, centerY - crossSize, centerX - crossSize, centerY + crossSize);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // The timer is disposed only on explicit disposal, before the base panel.
                    this.timerAnimacao.Dispose();
                }
                base.Dispose(disposing);
            }

            private void BotaoMouseEnter(object sender, EventArgs e)
            {
                this.hover = true;
                this.timerAnimacao.Start();
            }

            private void BotaoMouseLeave(object sender, EventArgs e)
            {
                this.hover = false;
                this.timerAnimacao.Start();
            }

            private void TimerAnimacaoTick(object sender, EventArgs e)
            {
                float target = !this.hover ? 0f : 1f;
                // Each tick closes 20% of the remaining gap, giving 0.2, 0.36, 0.488 from 0; it
                // takes 21 ticks to get within 0.01 of 1 (0.8^21 ≈ 0.0092).
                this.progresso += (target - this.progresso) * 0.2f;
                // Snapping to the target lets the timer stop instead of ticking on ever smaller
                // steps.
                if (Math.Abs(target - this.progresso) < 0.01f)
                {
                    this.progresso = target;
                    this.timerAnimacao.Stop();
                }
                // This runs on every tick, including the last one, so the snapped value is
                // painted.
                this.Invalidate();
            }
        }

        internal enum DisplayMode
        {
            Default = 0,
            Alternate = 1
        }
    }
}
