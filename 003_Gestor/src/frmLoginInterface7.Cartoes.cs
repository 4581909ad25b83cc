/*
 * Paints the login form's registration card and success overlay with GDI+, and shows or hides the
 * login controls. DrawRegistrationCard draws stacked translucent shadows, then a bordered rounded
 * card, then its text rows and a separator, all at fixed vertical positions. DrawSuccessOverlay
 * dims the whole client area and draws a centered check badge. SetCardsVisible switches the four
 * login controls together.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmLoginInterface7 : Form
    {
        private void DrawRegistrationCard(Graphics graphics)
        {
            // Layers run from widest (3) to narrowest (1). Each alpha-24 fill adds to the ones
            // beneath it, so the shadow darkens toward the card. For example, layer 3 gives spread
            // 6: left moves out by 1 (6/4 in integer division), top moves down 7, width and height
            // grow by 6, and the radius is 11.
            for (int layer = 3; layer >= 1; layer--)
            {
                int spread = layer * 2;
                Rectangle area = cardBounds;
                int left = area.Left - spread / 4;
                int top = area.Top + 4 + spread / 2;
                int width = area.Width + spread;
                using (GraphicsPath shadowPath = CriarRetanguloArredondado(new Rectangle(left, top, width, area.Height + spread), 8 + spread / 2))
                using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(24, 32, 36, 39)))
                {
                    graphics.FillPath(shadowBrush, shadowPath);
                }
            }

            // The card is painted after the shadows so it covers their inner part, leaving only
            // the offset edges visible.
            using (GraphicsPath cardPath = CriarRetanguloArredondado(cardBounds, 8))
            {
                using (SolidBrush cardBrush = new SolidBrush(cardBackColor))
                {
                    graphics.FillPath(cardBrush, cardPath);
                }
                using (Pen borderPen = new Pen(Color.FromArgb(255, 208, 216, 221), 1f))
                {
                    graphics.DrawPath(borderPen, cardPath);
                }
            }

            // All text and the separator start 26 px inside the card's left edge.
            int x = cardBounds.Left + 26;

            using (Font titleFont = new Font("Microsoft Sans Serif", 28f))
            {
                DesenharTextoEspacado(graphics, "Registro", titleFont, PrimaryColor, x, 32f, 420f);
            }

            using (Font versionFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular))
            using (SolidBrush versionBrush = new SolidBrush(versionTextColor))
            {
                // The version string is shifted 2 px left of the other rows.
                graphics.DrawString(ObterTextoVersao(), versionFont, versionBrush, x - 2, 80f);
            }

            using (Font textFont = new Font("Microsoft Sans Serif", 13f))
            {
                DesenharTextoEspacado(graphics, "Versão Teste", textFont, cardTextColor, x, 105f, 420f);
                DesenharTextoEspacado(graphics, "Registrado para", textFont, cardTextColor, x, 128f, 420f);
            }

            // The login message is drawn only when it has visible characters; otherwise the space
            // between the labels and the separator stays blank.
            if (!string.IsNullOrWhiteSpace(mensagemLogin))
            {
                using (Font nameFont = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold))
                using (SolidBrush nameBrush = new SolidBrush(Color.FromArgb(31, 55, 74)))
                {
                    graphics.DrawString(mensagemLogin, nameFont, nameBrush, x, 150f);
                }
            }

            using (Pen separatorPen = new Pen(Color.FromArgb(255, 208, 216, 221), 1f))
            {
                // The separator sits at y 190 and is inset 26 px from both card edges, so it
                // matches the text margin.
                graphics.DrawLine(separatorPen, x, 190, cardBounds.Right - 26, 190);
            }

            using (Font detailFont = new Font("Microsoft Sans Serif", 13f))
            using (SolidBrush detailBrush = new SolidBrush(cardTextColor))
            {
                graphics.DrawString(razaoSocial, detailFont, detailBrush, x, 205f);
                // The document number and trade name share one line, joined by a dash.
                graphics.DrawString(cnpjCpf + " - " + nomeFantasia, detailFont, detailBrush, x, 225f);
            }
        }

        private void DrawSuccessOverlay(Graphics graphics)
        {
            using (SolidBrush overlayBrush = new SolidBrush(Color.FromArgb(180, 255, 255, 255)))
            {
                // A white fill at alpha 180 covers the full client area and fades everything
                // painted beneath it.
                graphics.FillRectangle(overlayBrush, 0, 0, ClientSize.Width, ClientSize.Height);
            }

            int centerX = ClientSize.Width / 2;
            int centerY = ClientSize.Height / 2;

            using (SolidBrush haloBrush = new SolidBrush(Color.FromArgb(60, PrimaryColor)))
            {
                // The 88 px halo and the 68 px circle share the same center, so the halo shows as
                // a 10 px ring.
                graphics.FillEllipse(haloBrush, centerX - 44, centerY - 44, 88, 88);
            }

            using (SolidBrush circleBrush = new SolidBrush(PrimaryColor))
            {
                graphics.FillEllipse(circleBrush, centerX - 34, centerY - 34, 68, 68);
            }

            using (Pen checkPen = new Pen(Color.White, 5f))
            {
                // Round caps and joins keep the thick 5 px stroke from showing square ends at the
                // tips and the bend.
                checkPen.StartCap = LineCap.Round;
                checkPen.EndCap = LineCap.Round;
                checkPen.LineJoin = LineJoin.Round;
                // The stroke runs down-right 12 px to the bend, then up-right 22 px across and 24
                // px up.
                Point[] points = new Point[]
                {
                    new Point(centerX - 16, centerY + 0),
                    new Point(centerX - 4, centerY + 12),
                    new Point(centerX + 18, centerY - 12)
                };
                graphics.DrawLines(checkPen, points);
            }
        }

        private void SetCardsVisible(bool visible)
        {
            // The user, password, enter and close controls always change visibility together.
            txtUsuario.Visible = visible;
            txtSenha.Visible = visible;
            btnEntrar.Visible = visible;
            btnFechar.Visible = visible;
        }
    }
}
