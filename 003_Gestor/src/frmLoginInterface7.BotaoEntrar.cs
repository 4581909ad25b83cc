/*
 * Draws a custom login button and wires a small icon panel, both as WinForms panels nested in the
 * login form. The button's mouse handlers set hover and pressed flags and call Invalidate, so
 * OnPaint redraws the rounded fill in the matching shade. While Ocupado is set, a timer-driven
 * angle turns a spinner arc instead of the caption. The icon panel's constructor creates a 30 ms
 * timer and hooks events but does not start the timer.
 */
using System;
using System.Drawing;

namespace Gestor
{
    public partial class frmLoginInterface7 : System.Windows.Forms.Form
    {
        internal sealed partial class BotaoEntrarV7 : System.Windows.Forms.Panel
        {
            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                var graphics = e.Graphics;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                // The base color is darkened by 18% while pressed or lightened by 15% on hover;
                // pressed wins when both flags are set.
                var topColor = C_AZUL_CONFIRMAR_V7_0;
                if (pressionado)
                    topColor = System.Windows.Forms.ControlPaint.Dark(C_AZUL_CONFIRMAR_V7_0, 0.18f);
                else if (hover)
                    topColor = System.Windows.Forms.ControlPaint.Light(C_AZUL_CONFIRMAR_V7_0, 0.15f);

                // One pixel is taken off the width and height so the right and bottom edges of the
                // rounded outline stay inside the control.
                var rect = new Rectangle(0, 0, Width - 1, Height - 1);
                using (var path = CriarRetanguloArredondado(rect, 8))
                {
                    using (var background = new System.Drawing.SolidBrush(topColor))
                    {
                        graphics.FillPath(background, path);
                    }
                }

                // When busy, a faint 20×20 ring is drawn at the center with a white 90-degree arc
                // over it, starting at anguloAnimacao.
                if (Ocupado)
                {
                    var centerX = Width / 2;
                    var centerY = Height / 2;
                    using (var pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(60, 255, 255, 255), 3))
                    {
                        graphics.DrawEllipse(pen, centerX - 10, centerY - 10, 20, 20);
                    }

                    using (var glowPen = new System.Drawing.Pen(System.Drawing.Color.White, 3)
                    {
                        StartCap = System.Drawing.Drawing2D.LineCap.Round,
                        EndCap = System.Drawing.Drawing2D.LineCap.Round
                    })
                    {
                        graphics.DrawArc(glowPen, centerX - 10, centerY - 10, 20, 20, anguloAnimacao, 90);
                    }

                    // Returning here skips the caption and arrow, so the busy state shows only the
                    // spinner.
                    return;
                }

                using (var font = new System.Drawing.Font("Segoe UI", 48, System.Drawing.FontStyle.Bold))
                {
                    var text = "Config.xml ausente";
                    var measured = graphics.MeasureString(text, font);
                    // The caption, a 12-pixel gap and an 80-pixel arrow are centered as one group;
                    // for example, width 400 and text width 200 give a total of 292, left 54 and
                    // the arrow at x 266.
                    var totalWidth = measured.Width + 12 + 80;
                    var left = (Width - totalWidth) / 2;
                    var top = (Height - measured.Height) / 2;
                    using (var brush = new System.Drawing.SolidBrush(System.Drawing.Color.White))
                    {
                        graphics.DrawString(text, font, brush, left, top);
                    }
                    DrawArrowIcon(graphics, new Rectangle((int)(left + measured.Width + 12), (Height - 80) / 2, 80, 80), System.Drawing.Color.White);
                }
            }

            private void BotaoMouseEnter(object sender, System.EventArgs e)
            {
                hover = true;
                Invalidate();
            }

            private void BotaoMouseLeave(object sender, System.EventArgs e)
            {
                // Pressed is also cleared here, so a press dragged off the button does not stay
                // dark after the pointer comes back.
                hover = false;
                pressionado = false;
                Invalidate();
            }

            private void BotaoMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                pressionado = true;
                Invalidate();
            }

            private void BotaoMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                pressionado = false;
                Invalidate();
            }

            private void TimerAnimacaoTick(object sender, System.EventArgs e)
            {
                // Each tick advances the arc by 6 degrees, wrapping with the modulo, for example
                // from 354 to 0.
                anguloAnimacao = (anguloAnimacao + 6) % 360;
                Invalidate();
            }
        }

        internal sealed partial class PainelIconeV7 : System.Windows.Forms.Panel
        {
            private float _progresso;
            private bool _hover;
            private readonly System.Windows.Forms.Timer _timer;

            public PainelIconeV7()
            {
                _timer = new System.Windows.Forms.Timer { Interval = 30 };
                Size = new Size(40, 40);
                BackColor = C_AZUL_CONFIRMAR_V7_0;
                Cursor = System.Windows.Forms.Cursors.Hand;
                // Double buffering with all painting in WM_PAINT avoids flicker, and ResizeRedraw
                // repaints the panel whenever its size changes.
                SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer
                    | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint
                    | System.Windows.Forms.ControlStyles.UserPaint
                    | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
                MouseEnter += new System.EventHandler(PainelMouseEnter);
                MouseLeave += new System.EventHandler(PainelMouseLeave);
                _timer.Tick += new System.EventHandler(TimerAnimacaoTick);
            }
        }
    }
}
