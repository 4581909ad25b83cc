/*
 * Draws a borderless, always-on-top 460×280 preview window in one of five animated splash styles,
 * chosen by the integer passed to the constructor. A WinForms timer starts when the window is
 * first shown and raises a shared step counter every 40 ms, then invalidates the form. OnPaint
 * sends the graphics to the matching Pintar method, which derives spinner angles, bar positions or
 * dot sizes from that counter. OnPaint then draws the border and the close mark on top. Clicking
 * anywhere or pressing Escape closes the window, and closing stops and disposes the timer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Gestor
{
    // Janela de preview dos 5 estilos de splash.
    public class frmSplashPreview : Form
    {
        private const string v_FonteFamilia = "Minecraft Loup";
        private const string v_Letra = "";
        private const string v_Titulo = "";
        private const string v_SubtituloRainbow = "";
        private const string v_RodapeRainbow = "";
        private const string v_SubtituloLoup = "";
        private const string v_RodapeLoup = "";
        private const string v_SubtituloLoupGif = "";
        private const string v_SubtituloAero = "";
        private const string v_SubtituloClassic = "";
        private const string v_RodapeClassic = "";

        /// <summary>
        /// Drives the animation: each tick advances v_Step and forces a repaint. It is created in
        /// the constructor, started on Shown and disposed on FormClosed.
        /// </summary>
        private readonly System.Windows.Forms.Timer v_Timer;
        /// <summary>
        /// Frame counter starting at 0 and only incremented by tmr_Tick; every animated element
        /// computes its phase from it, so no other animation state is kept.
        /// </summary>
        private int v_Step;
        /// <summary>
        /// Selects the painter in OnPaint (0 to 4), the window shape through EstiloArredondado, and
        /// the close-mark colour in DesenharFechar.
        /// </summary>
        private readonly int v_Estilo;
        /// <summary>
        /// Corner radius in pixels of the window region and of its border, used only when the style
        /// is rounded.
        /// </summary>
        private const int v_Raio = 12;

        public frmSplashPreview(int estilo)
        {
            this.v_Estilo = estilo;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            // With no border, the outer Width and Height match this client size, so the
            // constructor can build the rounded region from Width and Height.
            ClientSize = new Size(460, 280);
            BackColor = Color.FromArgb(255, 255, 255);
            TopMost = true;
            // Double buffering plus AllPaintingInWmPaint keeps the full repaint every 40 ms from
            // flickering.
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Only style 0 (or a negative value) gets a rounded window; the region clips the form
            // to the rounded rectangle, so the corners outside it are not drawn.
            if (EstiloArredondado)
            {
                Region v_Region;
                using (GraphicsPath v_RoundedBoxPath = CriarRoundRect(new Rectangle(0, 0, Width, Height), v_Raio))
                {
                    v_Region = new Region(v_RoundedBoxPath);
                }
                // The Region is built while the path is still alive, inside its using block, and
                // is assigned only after that block ends.
                Region = v_Region;
            }
            v_Timer = new System.Windows.Forms.Timer();
            // 40 ms gives about 25 repaints per second; all the speeds below are counted in these
            // ticks.
            v_Timer.Interval = 40;
            v_Timer.Tick += tmr_Tick;
            KeyDown += frmSplashPreview_KeyDown;
            Click += FecharPreview;
            // The timer is started from Shown rather than here, so v_Step stays at 0 until the
            // window is actually on screen.
            Shown += frmSplashPreview_Shown;
            FormClosed += frmSplashPreview_FormClosed;
        }

        /// <summary>
        /// Shared palette for the painters and logos; each style mixes these with its own literal
        /// colours.
        /// </summary>
        private static readonly Color v_CorPrimaria = Color.FromArgb(0, 82, 155);
        private static readonly Color v_CorSecundaria = Color.FromArgb(0, 145, 210);
        private static readonly Color v_CorDestaque = Color.FromArgb(0, 170, 160);
        private static readonly Color v_CorTitulo = Color.FromArgb(30, 40, 60);
        private static readonly Color v_CorSubtitulo = Color.FromArgb(110, 120, 135);

        /// <summary>
        /// True only when v_Estilo is 0 or less; styles 1 to 4 keep a plain rectangular window and
        /// border.
        /// </summary>
        private bool EstiloArredondado
        {
            get { return !(v_Estilo > 0); }
        }

        /// <summary>
        /// Paint order matters: the style background and content come first, then the border and
        /// close mark, so neither is covered by a style's full-size background fill.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics v_Graphics = e.Graphics;
            v_Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            v_Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            Rectangle v_Rectangle = ClientRectangle;
            // A value outside 0 to 4 matches no case and paints no style content; only the border
            // and close mark appear over the form's default background.
            switch (v_Estilo)
            {
                case 0: PintarRainbow(v_Graphics, v_Rectangle); break;
                case 1: PintarLoup(v_Graphics, v_Rectangle); break;
                case 2: PintarLoupGif(v_Graphics, v_Rectangle); break;
                case 3: PintarAero(v_Graphics, v_Rectangle); break;
                case 4: PintarClassic(v_Graphics, v_Rectangle); break;
            }
            using (Pen v_BordaPen = new Pen(Color.FromArgb(60, 0, 0, 0)))
            {
                if (EstiloArredondado)
                {
                    // Width − 1 and Height − 1 keep the right and bottom edges of a 1 px pen
                    // inside the client area and inside the clipping region.
                    using (GraphicsPath v_RoundedBoxPath = CriarRoundRect(new Rectangle(0, 0, v_Rectangle.Width - 1, v_Rectangle.Height - 1), v_Raio))
                    {
                        v_Graphics.DrawPath(v_BordaPen, v_RoundedBoxPath);
                    }
                }
                else
                {
                    v_Graphics.DrawRectangle(v_BordaPen, 0, 0, v_Rectangle.Width - 1, v_Rectangle.Height - 1);
                }
            }
            // Drawn last in every style so the mark stays visible above any background.
            DesenharFechar(v_Graphics, v_Rectangle);
        }

        // Fundo claro em degradê, logo, spinner circular e rodapé.
        private void PintarRainbow(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            using (LinearGradientBrush v_Fundo = new LinearGradientBrush(v_Rectangle, Color.White, Color.FromArgb(228, 236, 248), 90f))
            {
                v_Graphics.FillRectangle(v_Fundo, v_Rectangle);
            }
            int v_CentroX = v_Rectangle.Width / 2;
            Rectangle v_Logo = new Rectangle(v_CentroX - 32, 40, 64, 64);
            DesenharLogo(v_Graphics, v_Logo, v_CorPrimaria, v_CorSecundaria, 28f);
            // The Font is created inline because DesenharTextoCentralizado disposes it after
            // drawing.
            DesenharTextoCentralizado(v_Graphics, v_Titulo, new Font(v_FonteFamilia, 18f, FontStyle.Bold), v_CorTitulo, v_CentroX, 124);
            int v_SpinnerY = 190;
            using (Pen v_Trilho = new Pen(Color.FromArgb(220, 226, 236), 4f))
            {
                v_Graphics.DrawEllipse(v_Trilho, v_CentroX - 16, v_SpinnerY - 16, 32, 32);
            }
            // 12° per tick, so the arc makes a full turn every 30 ticks, about 1.2 s; for example,
            // step 10 puts the arc start at 120°.
            float v_Angulo = v_Step * 12 % 360;
            using (Pen v_Arco = new Pen(v_CorPrimaria, 4f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                // A 90° arc drawn over the grey full circle of the same size gives the spinner its
                // moving quarter.
                v_Graphics.DrawArc(v_Arco, v_CentroX - 16, v_SpinnerY - 16, 32f, 32f, v_Angulo, 90f);
            }
            DesenharTextoCentralizado(v_Graphics, v_SubtituloRainbow, new Font(v_FonteFamilia, 9f), v_CorSubtitulo, v_CentroX, 228);
            // The footer's right edge sits 10 px from the window edge and its top 20 px from the
            // bottom.
            DesenharTextoDireita(v_Graphics, v_RodapeRainbow, new Font(v_FonteFamilia, 7.5f), Color.FromArgb(160, 160, 160), v_Rectangle.Width - 10, v_Rectangle.Height - 20);
        }

        // Fundo escuro em degradê, logo e barra de progresso indeterminada.
        private void PintarLoup(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            using (LinearGradientBrush v_Fundo = new LinearGradientBrush(v_Rectangle, Color.FromArgb(0, 60, 120), Color.FromArgb(0, 110, 180), 45f))
            {
                v_Graphics.FillRectangle(v_Fundo, v_Rectangle);
            }
            int v_CentroX = v_Rectangle.Width / 2;
            Rectangle v_Logo = new Rectangle(v_CentroX - 32, 50, 64, 64);
            DesenharLogo(v_Graphics, v_Logo, v_CorDestaque, Color.FromArgb(0, 200, 190), 28f);
            DesenharTextoCentralizado(v_Graphics, v_Titulo, new Font(v_FonteFamilia, 18f, FontStyle.Bold), Color.White, v_CentroX, 134);
            // The bar is 240 px wide and centred, so on the 460 px window it runs from x = 110 to
            // 350.
            int v_BarraLargura = 240;
            int v_BarraX = v_CentroX - v_BarraLargura / 2;
            int v_BarraY = 190;
            int v_BarraAltura = 6;
            using (GraphicsPath v_TrilhoPath = CriarRoundRect(new Rectangle(v_BarraX, v_BarraY, v_BarraLargura, v_BarraAltura), 3))
            using (SolidBrush v_TrilhoBrush = new SolidBrush(Color.FromArgb(60, 255, 255, 255)))
            {
                v_Graphics.FillPath(v_TrilhoBrush, v_TrilhoPath);
            }
            // The moving segment is 30 % of the bar, which is 72 px.
            int v_Segmento = (int)(v_BarraLargura * 0.3);
            // The position cycles over 240 + 72 = 312 px, 8 px per tick, shifted by −72. For
            // example, step 0 gives −72, step 30 gives 240 − 72 = 168 and step 35 gives 280 − 72 =
            // 208.
            int v_Posicao = v_Step * 8 % (v_BarraLargura + v_Segmento) - v_Segmento;
            // A negative position is pinned to the bar start, and the width is cut at the bar end.
            // At position 208 the width becomes min(72, 240 − 208) = 32 px; at 168 it stays 72.
            Rectangle v_SegmentoRect = new Rectangle(v_BarraX + Math.Max(0, v_Posicao), v_BarraY, Math.Min(v_Segmento, v_BarraLargura - Math.Max(0, v_Posicao)), v_BarraAltura);
            // Drawing goes ahead only when the clipped width is positive and the segment starts
            // before the bar's end.
            if (v_SegmentoRect.Width > 0 && v_Posicao < v_BarraLargura)
            {
                // The gradient brush spans the unclipped segment from BarraX + v_Posicao, fading
                // from transparent to the accent colour left to right, while the path is the
                // clipped rectangle.
                using (GraphicsPath v_SegmentoPath = CriarRoundRect(v_SegmentoRect, 3))
                using (LinearGradientBrush v_SegmentoBrush = new LinearGradientBrush(new Rectangle(v_BarraX + v_Posicao, v_BarraY, v_Segmento, v_BarraAltura), Color.FromArgb(0, v_CorDestaque), v_CorDestaque, 0f))
                {
                    v_Graphics.FillPath(v_SegmentoBrush, v_SegmentoPath);
                }
            }
            DesenharTextoCentralizado(v_Graphics, v_SubtituloLoup, new Font(v_FonteFamilia, 9f), Color.FromArgb(210, 228, 245), v_CentroX, 216);
        }

        // Cartão branco com sombra sobre degradê e três pontos pulsantes.
        private void PintarLoupGif(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            using (LinearGradientBrush v_Fundo = new LinearGradientBrush(v_Rectangle, Color.FromArgb(236, 240, 247), v_CorSecundaria, 90f))
            {
                v_Graphics.FillRectangle(v_Fundo, v_Rectangle);
            }
            // A 300×200 card centred in the window; on 460×280 its top-left corner is (80, 40).
            Rectangle v_Cartao = new Rectangle(v_Rectangle.Width / 2 - 150, v_Rectangle.Height / 2 - 100, 300, 200);
            // The shadow is the same rounded shape shifted 4 px down and filled with translucent
            // black before the card, so only its lower edge shows below the white card.
            using (SolidBrush v_SombraBrush = new SolidBrush(Color.FromArgb(40, 0, 0, 0)))
            using (GraphicsPath v_SombraPath = CriarRoundRect(new Rectangle(v_Cartao.X, v_Cartao.Y + 4, v_Cartao.Width, v_Cartao.Height), 14))
            {
                v_Graphics.FillPath(v_SombraBrush, v_SombraPath);
            }
            using (GraphicsPath v_CartaoPath = CriarRoundRect(v_Cartao, 14))
            using (SolidBrush v_CartaoBrush = new SolidBrush(Color.White))
            {
                v_Graphics.FillPath(v_CartaoBrush, v_CartaoPath);
            }
            int v_CentroX = v_Rectangle.Width / 2;
            DesenharLogo(v_Graphics, new Rectangle(v_CentroX - 28, v_Cartao.Y + 20, 56, 56), v_CorPrimaria, v_CorSecundaria, 24f);
            DesenharTextoCentralizado(v_Graphics, v_Titulo, new Font(v_FonteFamilia, 16f, FontStyle.Bold), v_CorTitulo, v_CentroX, v_Cartao.Y + 98);
            int v_PontosY = v_Cartao.Y + 140;
            // Colours for the three dots, with the outer two in the primary colour and the middle
            // one in the accent colour.
            Color[] v_Cores = new Color[] { v_CorPrimaria, v_CorDestaque, v_CorPrimaria };
            for (int v_Indice = 0; v_Indice < 3; v_Indice++)
            {
                // Each dot lags the previous one by 0.6 radians, so the pulse travels left to
                // right; the phase advances 0.2 per tick.
                double v_Fase = v_Step * 0.2 - v_Indice * 0.6;
                // |sin| keeps the scale between 0.5 and 1.0, so the radius goes from 3 to 6 px;
                // dot 0 at step 0 has sin(0) = 0 and a radius of 3.
                float v_Escala = 0.5f + 0.5f * (float)Math.Abs(Math.Sin(v_Fase));
                float v_RaioPonto = 6f * v_Escala;
                // Dots are 24 px apart, centred on the middle one at v_CentroX.
                float v_PontoX = v_CentroX - 24 + v_Indice * 24;
                using (SolidBrush v_PontoBrush = new SolidBrush(v_Cores[v_Indice]))
                {
                    v_Graphics.FillEllipse(v_PontoBrush, v_PontoX - v_RaioPonto, v_PontosY - v_RaioPonto, v_RaioPonto * 2f, v_RaioPonto * 2f);
                }
            }
            DesenharTextoCentralizado(v_Graphics, v_SubtituloLoupGif, new Font(v_FonteFamilia, 9f), v_CorSubtitulo, v_CentroX, v_Cartao.Y + 172);
        }

        // Degradê intenso, anel giratório em volta da letra do logo.
        private void PintarAero(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            using (LinearGradientBrush v_Fundo = new LinearGradientBrush(v_Rectangle, v_CorPrimaria, v_CorDestaque, 135f))
            {
                v_Graphics.FillRectangle(v_Fundo, v_Rectangle);
            }
            int v_CentroX = v_Rectangle.Width / 2;
            int v_CentroY = 100;
            Rectangle v_Anel = new Rectangle(v_CentroX - 40, v_CentroY - 40, 80, 80);
            using (Pen v_Trilho = new Pen(Color.FromArgb(60, 255, 255, 255), 5f))
            {
                v_Graphics.DrawEllipse(v_Trilho, v_Anel);
            }
            // 10° per tick gives one full turn every 36 ticks, about 1.44 s; the white arc covers
            // 100° of the faint ring.
            float v_Angulo = v_Step * 10 % 360;
            using (Pen v_Arco = new Pen(Color.White, 5f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                v_Graphics.DrawArc(v_Arco, v_Anel, v_Angulo, 100f);
            }
            // The dark centre disc (60 px) is smaller than the 80 px ring and is filled after it,
            // so only the ring's band shows around it.
            using (SolidBrush v_Miolo = new SolidBrush(Color.FromArgb(0, 60, 120)))
            {
                v_Graphics.FillEllipse(v_Miolo, v_CentroX - 30, v_CentroY - 30, 60, 60);
            }
            DesenharTextoCentralizado(v_Graphics, v_Letra, new Font(v_FonteFamilia, 24f, FontStyle.Bold), Color.White, v_CentroX, v_CentroY);
            DesenharTextoCentralizado(v_Graphics, v_Titulo, new Font(v_FonteFamilia, 18f, FontStyle.Bold), Color.White, v_CentroX, 180);
            DesenharTextoCentralizado(v_Graphics, v_SubtituloAero, new Font(v_FonteFamilia, 9f), Color.FromArgb(200, 255, 255, 255), v_CentroX, 212);
        }

        // Fundo sólido claro e barra de progresso na base.
        private void PintarClassic(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            using (SolidBrush v_Fundo = new SolidBrush(Color.FromArgb(240, 240, 240)))
            {
                v_Graphics.FillRectangle(v_Fundo, v_Rectangle);
            }
            int v_CentroX = v_Rectangle.Width / 2;
            DesenharLogo(v_Graphics, new Rectangle(v_CentroX - 28, 40, 56, 56), v_CorTitulo, Color.FromArgb(70, 80, 100), 24f);
            DesenharTextoCentralizado(v_Graphics, v_Titulo, new Font(v_FonteFamilia, 16f, FontStyle.Bold), v_CorTitulo, v_CentroX, 124);
            DesenharTextoCentralizado(v_Graphics, v_SubtituloClassic, new Font(v_FonteFamilia, 9f), v_CorSubtitulo, v_CentroX, 158);
            DesenharTextoCentralizado(v_Graphics, v_RodapeClassic, new Font(v_FonteFamilia, 9f), v_CorSubtitulo, v_CentroX, 180);
            using (SolidBrush v_Trilho = new SolidBrush(Color.FromArgb(210, 214, 222)))
            {
                v_Graphics.FillRectangle(v_Trilho, 0, v_Rectangle.Height - 6, v_Rectangle.Width, 6);
            }
            // Integer modulo comes first, so the cycle runs 0.00 to 0.99 over 100 ticks (about 4
            // s) and then restarts at empty.
            float v_Ciclo = v_Step % 100 / 100f;
            float v_Progresso;
            // The first 70 % of the cycle fills the bar to 90 %. For example, step 35 gives 0.35 /
            // 0.7 × 0.9 = 0.45.
            if (v_Ciclo < 0.7f)
            {
                v_Progresso = v_Ciclo / 0.7f * 0.9f;
            }
            else
            {
                // The last 30 % slowly adds the remaining 10 %. For example, step 85 gives 0.9 +
                // 0.15 / 0.3 × 0.1 = 0.95.
                v_Progresso = 0.9f + (v_Ciclo - 0.7f) / 0.3f * 0.1f;
            }
            // The brush spans the full width, so the colour at any x stays fixed while the filled
            // width grows over it.
            using (LinearGradientBrush v_Barra = new LinearGradientBrush(new Rectangle(0, v_Rectangle.Height - 6, v_Rectangle.Width, 6), v_CorPrimaria, v_CorDestaque, 0f))
            {
                v_Graphics.FillRectangle(v_Barra, 0, v_Rectangle.Height - 6, (int)(v_Rectangle.Width * v_Progresso), 6);
            }
        }

        /// <summary>
        /// Draws a rounded square (corner radius 14) filled with a 45° gradient from v_Cor1 to
        /// v_Cor2, then centres v_Letra on it in bold white at the given size. The font, brush and
        /// format it creates are all disposed here.
        /// </summary>
        private static void DesenharLogo(Graphics v_Graphics, Rectangle v_Rectangle, Color v_Cor1, Color v_Cor2, float v_TamanhoFonte)
        {
            using (GraphicsPath v_LogoPath = CriarRoundRect(v_Rectangle, 14))
            using (LinearGradientBrush v_LogoBrush = new LinearGradientBrush(v_Rectangle, v_Cor1, v_Cor2, 45f))
            {
                v_Graphics.FillPath(v_LogoBrush, v_LogoPath);
            }
            using (Font v_Fonte = new Font(v_FonteFamilia, v_TamanhoFonte, FontStyle.Bold))
            using (SolidBrush v_TextoBrush = new SolidBrush(Color.White))
            using (StringFormat v_Formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The text box is raised 2 px above the square's top edge.
                v_Graphics.DrawString(v_Letra, v_Fonte, v_TextoBrush, new RectangleF(v_Rectangle.X, v_Rectangle.Y - 2, v_Rectangle.Width, v_Rectangle.Height), v_Formato);
            }
        }

        // Desenha o texto centrado em v_X e libera a fonte recebida.
        private static void DesenharTextoCentralizado(Graphics v_Graphics, string v_Texto, Font v_Fonte, Color v_Cor, int v_X, int v_Y)
        {
            using (SolidBrush v_Brush = new SolidBrush(v_Cor))
            using (StringFormat v_Formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The layout box is 400×40 and centred on (v_X, v_Y), so v_Y is the vertical
                // centre of the text, not its top.
                v_Graphics.DrawString(v_Texto, v_Fonte, v_Brush, new RectangleF(v_X - 200, v_Y - 20, 400f, 40f), v_Formato);
            }
            // Because the font is disposed here, callers must pass a font that is not used
            // afterwards, which is why every call builds a new Font inline.
            v_Fonte.Dispose();
        }

        // Desenha o texto alinhado à direita de v_Direita e libera a fonte recebida.
        private static void DesenharTextoDireita(Graphics v_Graphics, string v_Texto, Font v_Fonte, Color v_Cor, int v_Direita, int v_Y)
        {
            using (SolidBrush v_Brush = new SolidBrush(v_Cor))
            using (StringFormat v_Formato = new StringFormat { Alignment = StringAlignment.Far })
            {
                // A 300×20 box ending at v_Direita with far alignment right-aligns the text; v_Y
                // is the top of the box.
                v_Graphics.DrawString(v_Texto, v_Fonte, v_Brush, new RectangleF(v_Direita - 300, v_Y, 300f, 20f), v_Formato);
            }
            // Same ownership rule as DesenharTextoCentralizado: the caller's font is disposed
            // after drawing.
            v_Fonte.Dispose();
        }

        // "X" de fechar no canto superior direito, com cor conforme o fundo do estilo.
        private void DesenharFechar(Graphics v_Graphics, Rectangle v_Rectangle)
        {
            // Dark marks go on the light backgrounds (styles 0, 2 and 4) and translucent white
            // goes on the dark gradients of styles 1 and 3.
            Color v_Cor = v_Estilo == 0
                ? Color.FromArgb(120, 0, 0, 0)
                : (v_Estilo == 1 || v_Estilo == 3 ? Color.FromArgb(180, 255, 255, 255) : Color.FromArgb(100, 0, 0, 0));
            using (Pen v_Pen = new Pen(v_Cor, 1.5f))
            {
                // Two diagonals of an 8 px square with its top-left corner at (Width − 20, 12)
                // form the X.
                int v_X = v_Rectangle.Width - 20;
                int v_Y = 12;
                int v_Tamanho = 8;
                v_Graphics.DrawLine(v_Pen, v_X, v_Y, v_X + v_Tamanho, v_Y + v_Tamanho);
                v_Graphics.DrawLine(v_Pen, v_X + v_Tamanho, v_Y, v_X, v_Y + v_Tamanho);
            }
        }

        /// <summary>
        /// Builds a closed path of four quarter-circle arcs, going clockwise from the top-left
        /// corner; straight edges come from the lines GDI+ adds between consecutive arcs. The
        /// caller owns the returned path and must dispose it.
        /// </summary>
        private static GraphicsPath CriarRoundRect(Rectangle v_Rectangle, int v_RaioCanto)
        {
            GraphicsPath v_Path = new GraphicsPath();
            int v_Diametro = v_RaioCanto * 2;
            // Each arc box is diameter × diameter placed in a corner; 180° to 270° draws the
            // top-left corner, and the next calls follow at 270°, 0° and 90°.
            v_Path.AddArc(v_Rectangle.X, v_Rectangle.Y, v_Diametro, v_Diametro, 180f, 90f);
            v_Path.AddArc(v_Rectangle.Right - v_Diametro, v_Rectangle.Y, v_Diametro, v_Diametro, 270f, 90f);
            v_Path.AddArc(v_Rectangle.Right - v_Diametro, v_Rectangle.Bottom - v_Diametro, v_Diametro, v_Diametro, 0f, 90f);
            v_Path.AddArc(v_Rectangle.X, v_Rectangle.Bottom - v_Diametro, v_Diametro, v_Diametro, 90f, 90f);
            // Closing the figure adds the left edge from the last arc back to the first.
            v_Path.CloseFigure();
            return v_Path;
        }

        /// <summary>
        /// Runs on the UI thread, so changing v_Step and calling Invalidate here needs no locking
        /// against OnPaint.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            v_Step += 1;
            Invalidate();
        }

        private void FecharPreview(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSplashPreview_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape closes the window; any other key is ignored.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void frmSplashPreview_Shown(object sender, EventArgs e)
        {
            v_Timer.Start();
        }

        private void frmSplashPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before it is disposed, so no further ticks invalidate the
            // closed form.
            v_Timer.Stop();
            v_Timer.Dispose();
        }
    }
}
