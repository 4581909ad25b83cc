/*
 * Runs the login window: it lets the user drag the borderless form, loads the local configuration
 * and sends the credentials for validation. It also defines two custom-drawn panels used as an
 * input field and an action button. Dragging works through the shared fields arrastando and
 * pontoArraste, which MouseDown sets, MouseMove reads and MouseUp clears, in that order. The Enter
 * key, the login handler and the debugger auto-login all end in ValidarLogin. Each handler passes
 * any exception and its local values to ErrorMessageHandler and then rethrows it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmLoginInterface7 : Form
    {
        /// <summary>
        /// A drag starts only when the press falls outside cardBounds, so clicks on the card area
        /// never move the window. The grab point is kept in form client coordinates.
        /// </summary>
        private void FormLogin_MouseDown(object sender, MouseEventArgs e)
        {
            Rectangle titleBarRect = default(Rectangle);
            try
            {
                titleBarRect = cardBounds;
                if (!titleBarRect.Contains(e.Location))
                {
                    arrastando = true;
                    pontoArraste = e.Location;
                }
            }
            catch (Exception ex) { ErrorMessageHandler.RethrowMessageExtendedStack(ex, this, sender, e, titleBarRect); throw; }
        }

        private void FormLogin_MouseMove(object sender, MouseEventArgs e)
        {
            Point diff = default(Point);
            try
            {
                if (arrastando)
                {
                    diff = Location;
                    // e.Location is relative to the form, which moves with the cursor, so the grab
                    // point stays under the mouse. For example, with Location (100,100), a grab at
                    // (10,10) and the mouse now at (15,12), the new Location is (105,102).
                    var diffX = (diff.X + e.Location.X) - pontoArraste.X;
                    diff = Location;
                    Location = new Point(diffX, (diff.Y + e.Location.Y) - pontoArraste.Y);
                }
            }
            catch (Exception ex) { ErrorMessageHandler.RethrowMessageExtendedStack(ex, this, sender, e, diff); throw; }
        }

        private void FormLogin_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Clearing the flag makes MouseMove ignore movement until the next press outside
                // the card.
                arrastando = false;
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        private void CarregarFormulario(object sender, EventArgs e)
        {
            try
            {
                // The DesignMode check stops the designer from running the configuration load.
                if (!DesignMode)
                {
                    ObterConfigLocalInicial();
                }
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        private void FormLogin_DebugAutoLogin(object sender, EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // The rest runs only with a debugger attached. It fills both boxes with fixed
                    // text and validates at once, so the form never waits for input.
                    if (Debugger.IsAttached)
                    {
                        txtUsuario.Caixa.Text = "<usuario>";
                        txtSenha.Caixa.Text = "<senha>";
                        ValidarLogin();
                    }
                }
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        private void Caixa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in a field that uses this handler submits the same way the login handler
                // does.
                if (e.KeyCode == Keys.Enter)
                {
                    ValidarLogin();
                }
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        private void FormLogin_Login(object sender, EventArgs e)
        {
            try
            {
                ValidarLogin();
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        private void FormLoginNew_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs on Shown, after the form is first displayed, so the centering happens once
                // when the window appears.
                SetCanvasCenterLocation();
            }
            catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
        }

        /// <summary>
        /// This panel is a 44-pixel-high rounded box with an icon on the left and a borderless
        /// TextBox exposed as Caixa. The password variant masks the text and adds a clickable eye
        /// that toggles the masking.
        /// </summary>
        internal sealed class ExternalFieldPanel : Panel
        {
            public TextBox Caixa { get; private set; }
            private readonly PanelStyle style;
            private readonly bool isPassword;
            private Panel eyeIcon;
            private bool passwordVisible;

            public ExternalFieldPanel(PanelStyle style, bool isPassword, int width)
            {
                this.style = style;
                this.isPassword = isPassword;
                Size = new Size(width, 44);
                BackColor = PanelBackColor;
                // With UserPaint and double buffering, the Paint handler draws the rounded
                // background and the icon without flicker.
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
                Caixa = new TextBox
                {
                    BorderStyle = BorderStyle.None,
                    BackColor = FieldBackColor,
                    ForeColor = FieldTextColor,
                    Font = new Font(FieldFontName, 11F),
                    CharacterCasing = CharacterCasing.Normal
                };
                if (isPassword)
                {
                    Caixa.UseSystemPasswordChar = true;
                }
                // The text box starts at x=44, clear of the 20-pixel icon drawn at x=12. The
                // password variant keeps a 40-pixel right margin for the eye. At width 300 the box
                // spans 44 to 260, 216 wide, and the 28-pixel eye sits at 264 to 292.
                int left = 44;
                int right = isPassword ? 40 : 12;
                // This centers the box vertically using its own font-driven height.
                Caixa.Location = new Point(left, (Height - Caixa.Height) / 2);
                Caixa.Width = width - left - right;
                Controls.Add(Caixa);
                if (isPassword)
                {
                    eyeIcon = new Panel
                    {
                        Size = new Size(28, 28),
                        Location = new Point(width - 36, (Height - 28) / 2),
                        Cursor = Cursors.Hand,
                        BackColor = FieldBackColor
                    };
                    eyeIcon.Paint += EyeIcon_Paint;
                    eyeIcon.Click += EyeIcon_Click;
                    Controls.Add(eyeIcon);
                }
                Paint += ExternalFieldPanel_Paint;
                Click += ExternalFieldPanel_Click;
            }

            private void ExternalFieldPanel_Paint(object sender, PaintEventArgs e)
            {
                Graphics g = null;
                Rectangle boxRect = default(Rectangle);
                GraphicsPath path = null;
                SolidBrush brush = null;
                try
                {
                    g = e.Graphics;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // Width-1 and Height-1 keep the rounded outline (radius 10) inside the client
                    // area. Both the path and the brush are disposed after the fill.
                    using (path = CriarRetanguloArredondado(new Rectangle(0, 0, Width - 1, Height - 1), 10))
                    using (brush = new SolidBrush(FieldBackColor))
                        g.FillPath(brush, path);
                    boxRect = new Rectangle(12, (Height - 20) / 2, 20, 20);
                    // The Username style draws the user icon and returns early. Any other style
                    // gets the lock icon.
                    if (style == PanelStyle.Username)
                    {
                        DrawUserIcon(g, boxRect, IconColor);
                        return;
                    }
                    DrawLockIcon(g, boxRect, IconColor);
                }
                catch (Exception ex) { ErrorMessageHandler.RethrowMessageExtendedStack(ex, this, sender, e, g, boxRect, path, brush); throw; }
            }

            private void EyeIcon_Paint(object sender, PaintEventArgs e)
            {
                try
                {
                    // The eye is drawn 20 pixels wide, inset by 4 within its 28-pixel panel.
                    // passwordVisible is passed so the glyph matches the current masking.
                    DrawEyeIcon(e.Graphics, new Rectangle(4, 4, 20, 20), IconColor, passwordVisible);
                }
                catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
            }

            private void EyeIcon_Click(object sender, EventArgs e)
            {
                try
                {
                    // UseSystemPasswordChar is always the inverse of passwordVisible. The eye is
                    // invalidated so it repaints with the new state, and focus goes back to the
                    // text box so typing continues.
                    passwordVisible = !passwordVisible;
                    Caixa.UseSystemPasswordChar = !passwordVisible;
                    eyeIcon.Invalidate();
                    Caixa.Focus();
                }
                catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
            }

            private void ExternalFieldPanel_Click(object sender, EventArgs e)
            {
                try
                {
                    // A click on the panel's padding or icon area puts focus in the text box.
                    Caixa.Focus();
                }
                catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, sender, e); throw; }
            }
        }

        internal sealed partial class ActionButtonPanel : Panel
        {
            private bool isHovered;
            private bool isPressed;
            private int animationStep;
            private readonly System.Windows.Forms.Timer timer1;

            /// <summary>
            /// The constructor sets up the hover and press handlers and a 15 ms timer whose Tick
            /// drives Timer_Tick. The timer starts stopped, so the button begins not busy.
            /// </summary>
            public ActionButtonPanel()
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 15;
                timer1 = timer;
                BackColor = PanelBackColor;
                Cursor = Cursors.Hand;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
                MouseEnter += ActionButtonPanel_MouseEnter;
                MouseLeave += ActionButtonPanel_MouseLeave;
                MouseDown += ActionButtonPanel_MouseDown;
                MouseUp += ActionButtonPanel_MouseUp;
                timer1.Tick += Timer_Tick;
            }

            /// <summary>
            /// Busy is defined by the timer running. Setting IsBusy starts or stops the timer and
            /// invalidates, so the button repaints in its new state right away.
            /// </summary>
            public bool IsBusy
            {
                get
                {
                    try
                    {
                        return timer1.Enabled;
                    }
                    catch (Exception ex) { ErrorMessageHandler.RethrowMessageExtendedStack(ex, this); throw; }
                }
                set
                {
                    try
                    {
                        if (value)
                            timer1.Start();
                        else
                            timer1.Stop();
                        Invalidate();
                    }
                    catch (Exception ex) { ErrorMessageHandler.CatchMessageExtendedStack(ex, this, value); throw; }
                }
            }
        }
    }
}
