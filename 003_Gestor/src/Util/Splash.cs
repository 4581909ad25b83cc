/*
 * Shows a busy overlay on a WinForms form: one shared static panel with a centered image, a
 * message label along its bottom edge, and the wait cursor on the host form. ExibirPainel builds
 * the panel through Inicializar when it is missing or disposed, remembers the host in pai, centers
 * and shows the panel, then pumps messages so it paints. FecharPainel and Dispose dispose the
 * panel and null the field, so the next show rebuilds it. The WaitForm region drives a separate
 * DevExpress wait form instead.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Gestor.Controles;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    public static class Splash
    {
        /// <summary>
        /// A null or disposed value makes the next ExibirPainel call Inicializar again; the field
        /// holds at most one panel.
        /// </summary>
        static Panel pnlSplash;
        static LabelControl lblMsg;
        static PictureBox picImage;
        /// <summary>
        /// Host form of the last ExibirPainel call; closing the panel does not clear it.
        /// </summary>
        static Form pai;

        /// <summary>
        /// Builds the panel hidden and adds it to the given form; it stays invisible until
        /// ExibirPainel positions and shows it.
        /// </summary>
        public static void Inicializar(Form form)
        {
            try
            {
                picImage = new PictureBox();
                picImage.BackgroundImage = Properties.Resources.melvavik;
                picImage.BackgroundImageLayout = ImageLayout.Center;
                picImage.Dock = DockStyle.Fill;
                picImage.Location = new Point(0, 0);
                picImage.Name = "picImage";
                picImage.Size = new Size(1580, 1200);
                picImage.TabIndex = 0;
                picImage.TabStop = false;

                lblMsg = new LabelControl();
                lblMsg.Appearance.BackColor = Color.Transparent;
                lblMsg.Appearance.BackColor2 = Color.Transparent;
                lblMsg.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                lblMsg.Appearance.ForeColor = Color.Gray;
                lblMsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                lblMsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                lblMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                lblMsg.AutoSizeMode = LabelAutoSizeMode.Default;
                // Y 1188 with height 12 puts the label on the last 12 pixels of the
                // 1200-pixel-high image.
                lblMsg.Location = new Point(0, 1188);
                lblMsg.Name = "lblMsg";
                lblMsg.Size = new Size(1580, 12);
                lblMsg.TabIndex = 1;
                lblMsg.Text = "";
                // Adding the label to pnlSplash.Controls below reparents it to the panel;
                // ExibirPainel sets picImage as its parent again on each show.
                lblMsg.Parent = picImage;
                lblMsg.BackColor = Color.Transparent;

                pnlSplash = new Panel();
                form.Controls.Add(pnlSplash);
                pnlSplash.BorderStyle = BorderStyle.None;
                pnlSplash.Controls.Add(lblMsg);
                pnlSplash.Controls.Add(picImage);
                pnlSplash.Location = new Point(0, 0);
                pnlSplash.Name = "pnlSplash";
                pnlSplash.Size = new Size(1590, 1200);
                pnlSplash.TabIndex = 0;
                pnlSplash.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Does nothing only before the first ExibirPainel; since closing leaves pai set, a call
        /// after FecharPainel rebuilds and shows the panel again.
        /// </summary>
        public static void AlterarTexto(string texto)
        {
            try
            {
                if (pai != null)
                    ExibirPainel(pai, texto);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void ExibirPainel(this Form form, string texto)
        {
            var posicao = new Size();     
            try
            {
                // A null or disposed form falls back to the form returned by Program.TelaAtiva.
                if (form == null || form.IsDisposed == true)
                {
                    form = Program.TelaAtiva();
                }

                // An existing panel is reused where it already sits; only a missing or disposed
                // one is built on this form.
                if (pnlSplash == null || pnlSplash.IsDisposed == true)
                {
                    Inicializar(form);
                }

                pai = form;
                pai.Cursor = Cursors.WaitCursor;

                // Integer centering: a 1600-wide form and the 1590-wide panel give X = 800 - 795 =
                // 5; a 1000-high form and the 1200-high panel give Y = 500 - 600 = -100, so the
                // panel extends past the top.
                posicao = form.Size;
                var middle_pos = posicao.Width / 2;

                posicao = pnlSplash.Size;
                middle_pos = middle_pos - posicao.Width / 2;

                posicao = form.Size;
                var middle_heigth2 = posicao.Height / 2;


                posicao = pnlSplash.Size;
                pnlSplash.Location = new Point(middle_pos, middle_heigth2 - posicao.Height / 2);

                pnlSplash.Anchor = AnchorStyles.None;

                pnlSplash.Visible = true;

                pnlSplash.Update();

                lblMsg.Text = texto;

                // With the image as parent, the label's transparent background shows the picture
                // behind the text.
                lblMsg.Parent = picImage;

                lblMsg.BackColor = Color.Transparent;

                if (form is frmSplash)
                    ((frmSplash)form).Update();


                // Processes pending messages so the panel and text paint even while the caller
                // keeps the UI thread busy.
                Application.DoEvents();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Ignores its form argument; it disposes the one shared panel. The wait cursor set in
        /// ExibirPainel is reset on the remembered form.
        /// </summary>
        public static void FecharPainel(this Form form)
        {
            try
            {
                if (pnlSplash != null)
                {
                    pnlSplash.Dispose();
                }

                pnlSplash = null;

                if (pai != null && !pai.IsDisposed)
                    pai.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the extension overload, and also repaints pai when it is a frmSplash.
        /// </summary>
        public static void FecharPainel()
        {
            try
            {
                if (pnlSplash != null)
                {
                    pnlSplash.Dispose();
                }

                pnlSplash = null;

                if (pai != null && !pai.IsDisposed)
                    pai.Cursor = Cursors.Default;

                if (pai is frmSplash)
                     ((frmSplash)pai).Update();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Disposes the panel like FecharPainel but leaves the host's wait cursor unchanged.
        /// </summary>
        public static void Dispose()
        {
            try
            {
                if (pnlSplash != null)
                    pnlSplash.Dispose();

                pnlSplash = null;

                if (pai is frmSplash)
                    ((frmSplash)pai).Update();
            
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Runs callback synchronously on the calling thread between showing and closing the panel;
        /// on an exception the panel is closed before the exception propagates.
        /// </summary>
        public static void ExecutarComSplash(Action callback, string msgSplash, Form form = null)
        {
            try
            {
                try
                {
                    ExibirPainel(form, msgSplash);

                    callback();

                    FecharPainel();
                }
                catch (Exception ex)
                {
                    FecharPainel();
                    throw ex;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        #region WaitForm

        /// <summary>
        /// Shows a frmWaitForm through WaitFormHelper; the panel methods above never touch it, nor
        /// do these touch the panel.
        /// </summary>
        public static void ShowWaitForm(Form parentForm = null)
        {
            try
            {
                WaitFormHelper.ShowWaitForm(parentForm, typeof(frmWaitForm), true, true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SetWaitDesc(string desc)
        {
            try
            {
                SplashScreenManager.Default.SetWaitFormDescription(desc);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void CloseWaitForm()
        {
            try
            {
                WaitFormHelper.CloseWaitForm(true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
