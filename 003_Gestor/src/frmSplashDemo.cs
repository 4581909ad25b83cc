/*
 * Builds a fixed-size dialog of three docked regions: a custom-painted header, a row of clickable
 * feature cards, and a footer with a close button. The constructor creates the regions in order,
 * and z-order decides how the docked panels share the client area. Each card is drawn entirely in
 * its own Paint handler. Clicking a card opens a modal preview keyed by that card's index. Every
 * builder and paint handler passes its exception and context to LoggerService.Log and rethrows it,
 * so failures are recorded and still surface.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSplashDemo : Form
    {
        /// <summary>
        /// Primary and Secondary are the two ends of the diagonal gradient used for the logo tile
        /// and the card badges. The other colours tint text, backgrounds and divider lines.
        /// </summary>
        private static readonly Color Primary     = Color.FromArgb(41, 128, 185);
        private static readonly Color Secondary   = Color.FromArgb(44, 62, 80);
        private static readonly Color Tertiary    = Color.FromArgb(26, 188, 156);
        private static readonly Color TitleColor  = Color.FromArgb(33, 37, 41);
        private static readonly Color TextColor   = Color.FromArgb(108, 117, 125);
        private static readonly Color Background  = Color.FromArgb(245, 247, 250);
        private static readonly Color BorderColor = Color.FromArgb(222, 226, 230);

        /// <summary>
        /// Each entry holds three strings: a numeric index, a title and a body. The index is parsed
        /// with int.Parse, drawn in the card badge and passed to the preview dialog, so a
        /// non-numeric value throws when the cards are built.
        /// </summary>
        private static readonly string[][] Features = new string[][]
        {
            new string[] { "0", "NFe / NFCe", "Emissão e gestão de notas fiscais de consumidor e produto eletrônicas" },
            new string[] { "1", "CTe / MDe",  "Emissão de conhecimentos de transporte e gerenciamento de manifestos" },
        };

        /// <summary>
        /// The client area is 780 wide, which the card row depends on: two cards of 340 plus 12+12
        /// margins each come to 728, and the row's 24+24 padding brings that to 776.
        /// </summary>
        public frmSplashDemo()
        {
            this.Text = "Informações da Nota Fiscal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new Size(780, 500);
            this.BackColor = Color.White;
            this.Font = new Font("Segoe UI", 9F);

            // Header (Top) is added first and footer (Bottom) last. The feature row is brought to
            // the front in between, so it is laid out after both edges and fills only the space
            // left between them.
            this.BuildHeader();
            this.BuildFeatures();
            this.BuildFooter();
        }

        private void BuildHeader()
        {
            try
            {
                Panel header = new Panel();
                header.Dock = DockStyle.Top;
                header.Height = 130;
                header.BackColor = Color.White;
                // The handler closes over header, so the divider uses the panel's current width on
                // every repaint.
                header.Paint += delegate(object sender, PaintEventArgs e)
                {
                    try
                    {
                        Graphics g = e.Graphics;
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        // The 64 px logo square sits at y 33, centring it in the 130 px header: 33
                        // + 64 + 33 = 130.
                        Rectangle rect = new Rectangle(30, 33, 64, 64);
                        // The path is owned here and disposed in the finally block even if filling
                        // it throws.
                        GraphicsPath path = CreateRoundedPath(rect, 14);
                        try
                        {
                            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Primary, Secondary, 45F))
                            {
                                g.FillPath(brush, path);
                            }
                        }
                        finally
                        {
                            if (path != null) path.Dispose();
                        }

                        using (Font logoFont = new Font("Segoe UI", 24F, FontStyle.Bold))
                        {
                            using (StringFormat sf = new StringFormat())
                            {
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                // The text rectangle is shifted up 2 px relative to the tile
                                // before centring the letter.
                                g.DrawString("G", logoFont, Brushes.White, new RectangleF(rect.X, rect.Y - 2, rect.Width, rect.Height), sf);
                            }
                        }

                        using (Font titleFont = new Font("Segoe UI", 18F, FontStyle.Bold))
                        {
                            using (SolidBrush titleBrush = new SolidBrush(TitleColor))
                            {
                                g.DrawString("Informações da Nota Fiscal", titleFont, titleBrush, 112F, 38F);
                            }
                        }

                        Font subtitleFont = new Font("Segoe UI", 10.5F);
                        try
                        {
                            using (SolidBrush textBrush = new SolidBrush(TextColor))
                            {
                                g.DrawString("Informações da Nota Fiscal, CTe e DFe", subtitleFont, textBrush, 114F, 74F);
                            }
                        }
                        finally
                        {
                            if (subtitleFont != null) subtitleFont.Dispose();
                        }

                        using (Pen pen = new Pen(BorderColor))
                        {
                            // Draws a one-pixel divider on the last row of the header, y = 130 - 1
                            // = 129.
                            g.DrawLine(pen, 0, header.Height - 1, header.Width, header.Height - 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggerService.Log(ex, sender, e);
                        throw;
                    }
                };

                this.Controls.Add(header);
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, this);
                throw;
            }
        }

        private void BuildFeatures()
        {
            try
            {
                FlowLayoutPanel row = new FlowLayoutPanel();
                row.Dock = DockStyle.Fill;
                row.FlowDirection = FlowDirection.LeftToRight;
                // With wrapping off, cards stay on one line. Any card beyond what fits in the 776
                // px computed above would extend past the visible area.
                row.WrapContents = false;
                row.AutoSize = true;
                row.Padding = new Padding(24, 20, 24, 20);
                row.BackColor = Background;

                foreach (string[] feature in Features)
                {
                    int cardIndex = int.Parse(feature[0]);
                    row.Controls.Add(this.CreateFeatureCard(cardIndex, feature[1], feature[2]));
                }

                this.Controls.Add(row);
                // Moves the fill panel to the front of the z-order so it is docked last and does
                // not slide under the header or footer.
                row.BringToFront();
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Returns an unparented panel that the caller adds to the row. All of its visuals come
        /// from the Paint handler rather than child controls.
        /// </summary>
        private Panel CreateFeatureCard(int index, string title, string body)
        {
            try
            {
                Panel card = new Panel();
                card.Width = 340;
                card.Height = 150;
                card.Margin = new Padding(12, 6, 12, 12);
                card.BackColor = Color.White;
                card.Cursor = Cursors.Hand;

                // Fills the rounded outline with card.BackColor, not a fixed colour, so the hover
                // handlers below change the card's fill by setting BackColor and invalidating.
                card.Paint += delegate(object sender, PaintEventArgs e)
                {
                    try
                    {
                        Graphics g = e.Graphics;
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        // The outline is one pixel smaller than the card so the right and bottom
                        // edges of the drawn border stay inside the panel.
                        GraphicsPath path = CreateRoundedPath(new Rectangle(0, 0, card.Width - 1, card.Height - 1), 16);
                        try
                        {
                            using (SolidBrush sb = new SolidBrush(card.BackColor))
                            {
                                g.FillPath(sb, path);
                            }
                            using (Pen pen = new Pen(BorderColor))
                            {
                                g.DrawPath(pen, path);
                            }
                        }
                        finally
                        {
                            if (path != null) path.Dispose();
                        }

                        Rectangle badge = new Rectangle(20, 20, 40, 40);
                        using (LinearGradientBrush brush = new LinearGradientBrush(badge, Primary, Secondary, 45F))
                        {
                            g.FillEllipse(brush, badge);
                        }

                        using (Font numberFont = new Font("Segoe UI", 14F, FontStyle.Bold))
                        {
                            using (StringFormat sf = new StringFormat())
                            {
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                // The index is shown as parsed, so the entries "0" and "1" display
                                // as 0 and 1.
                                g.DrawString(index.ToString(), numberFont, Brushes.White, badge, sf);
                            }
                        }

                        using (Font titleFont = new Font("Segoe UI", 11F, FontStyle.Bold))
                        {
                            using (SolidBrush titleBrush = new SolidBrush(TitleColor))
                            {
                                g.DrawString(title, titleFont, titleBrush, 72F, 28F);
                            }
                        }

                        using (Font bodyFont = new Font("Segoe UI", 9F))
                        {
                            using (SolidBrush bodyBrush = new SolidBrush(TextColor))
                            {
                                // Body text wraps inside a box 80 high starting at x 72. For the
                                // 340 px card the box is 340 - 110 = 230 wide, so it ends at x
                                // 302.
                                g.DrawString(body, bodyFont, bodyBrush, new RectangleF(72F, 54F, card.Width - 110, 80F));
                            }
                        }

                        using (Font arrowFont = new Font("Segoe UI", 16F, FontStyle.Bold))
                        {
                            using (SolidBrush arrowBrush = new SolidBrush(Primary))
                            {
                                using (StringFormat sf = new StringFormat())
                                {
                                    sf.Alignment = StringAlignment.Center;
                                    sf.LineAlignment = StringAlignment.Center;
                                    // The chevron is centred in a 28 px column starting 40 px from
                                    // the right edge (x 300 for a 340 px card), spanning the full
                                    // card height.
                                    g.DrawString("›", arrowFont, arrowBrush, new RectangleF(card.Width - 40, 0F, 28F, card.Height), sf);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggerService.Log(ex, sender, e);
                        throw;
                    }
                };

                // The click handler is stored in a variable so the same delegate can be attached
                // to the card and to any child controls.
                EventHandler cardClick = delegate
                {
                    // Captures the card's own index, so each card opens its own preview.
                    this.ShowGestorFeatureDialog(index);
                };
                card.Click += cardClick;
                card.MouseEnter += delegate
                {
                    card.BackColor = Color.FromArgb(240, 246, 252);
                    // Invalidate is needed because Paint reads BackColor, and the colour change
                    // alone does not redraw the custom fill.
                    card.Invalidate();
                };
                card.MouseLeave += delegate
                {
                    card.BackColor = Color.White;
                    card.Invalidate();
                };

                foreach (Control child in card.Controls)
                {
                    child.Click += cardClick;
                }

                return card;
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, this, index, title, body);
                throw;
            }
        }

        private void BuildFooter()
        {
            try
            {
                Panel footer = new Panel();
                footer.Dock = DockStyle.Bottom;
                footer.Height = 40;
                footer.BackColor = Color.White;
                footer.Paint += delegate(object sender, PaintEventArgs e)
                {
                    try
                    {
                        using (Pen pen = new Pen(BorderColor))
                        {
                            // Draws the divider along the footer's top edge, the mirror of the
                            // header's bottom line.
                            e.Graphics.DrawLine(pen, 0, 0, footer.Width, 0);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggerService.Log(ex, sender, e);
                        throw;
                    }
                };

                Label footerLabel = new Label();
                footerLabel.AutoSize = false;
                footerLabel.Dock = DockStyle.Fill;
                footerLabel.Text = "Clique em um recurso para ver uma demonstração";
                footerLabel.ForeColor = TextColor;
                footerLabel.TextAlign = ContentAlignment.MiddleCenter;
                footerLabel.Padding = new Padding(12, 0, 12, 0);

                Button btnContinue = new Button();
                btnContinue.Text = "Continuar";
                btnContinue.Dock = DockStyle.Right;
                btnContinue.Width = 180;
                btnContinue.FlatStyle = FlatStyle.Flat;
                btnContinue.BackColor = Primary;
                btnContinue.ForeColor = Color.White;
                btnContinue.Cursor = Cursors.Hand;
                btnContinue.FlatAppearance.BorderSize = 0;
                // Only closes the form; it sets no DialogResult and runs no other action.
                btnContinue.Click += delegate (object sender, EventArgs e)
                {
                    this.Close();
                };

                footer.Controls.Add(footerLabel);
                // The button is added after the label, so it is docked to the right first and the
                // fill label takes the remaining width, keeping the text centred to the left of
                // the button.
                footer.Controls.Add(btnContinue);

                this.Controls.Add(footer);
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, this);
                throw;
            }
        }

        private void ShowGestorFeatureDialog(int index)
        {
            // Declared outside the try so the logger can receive it. It is still null if the
            // constructor throws.
            frmSplashPreview dialog = null;
            try
            {
                dialog = new frmSplashPreview(index);
                // Shows the preview modally with this form as owner. A form shown with ShowDialog
                // is not disposed when it closes, so the finally block disposes it once the dialog
                // returns.
                try { dialog.ShowDialog(this); } finally 
                { 
                    if (dialog != null) dialog.Dispose(); 
                }
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, this, index, dialog);
                throw;
            }
        }

        /// <summary>
        /// Traces a rounded rectangle from four quarter arcs, clockwise from the top-left corner.
        /// GDI+ joins consecutive arcs with straight edges, and CloseFigure adds the left edge. The
        /// caller owns and must dispose the returned path.
        /// </summary>
        private static GraphicsPath CreateRoundedPath(Rectangle rect, int radius)
        {
            // Declared outside the try so its value can be logged if building the path fails.
            int diameter = 0;
            try
            {
                GraphicsPath path = new GraphicsPath();
                diameter = radius * 2;
                path.AddArc(rect.Left, rect.Top, diameter, diameter, 180F, 90F);
                // For the header tile (30, 33, 64, 64) with radius 14, the diameter is 28, so the
                // right-hand arcs start at x 94 - 28 = 66 and the bottom arcs at y 97 - 28 = 69.
                path.AddArc(rect.Right - diameter, rect.Top, diameter, diameter, 270F, 90F);
                path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0F, 90F);
                path.AddArc(rect.Left, rect.Bottom - diameter, diameter, diameter, 90F, 90F);
                path.CloseFigure();
                return path;
            }
            catch (Exception ex)
            {
                LoggerService.Log(ex, rect, radius, diameter);
                throw;
            }
        }
    }
}
