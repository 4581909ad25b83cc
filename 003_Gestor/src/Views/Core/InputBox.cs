/*
 * Shows a modal prompt with a message label, a text field that can mask input with asterisks, and
 * OK and Cancel buttons, then reports what the user chose. Each static Show builds a fresh dialog,
 * sets the mask and message, and in one overload the title. It then blocks in ShowDialog, copies
 * the typed text into an InputBoxResult only on OK, and disposes the dialog in a finally block.
 * The button handlers only set DialogResult, which ends the modal loop and becomes ShowDialog's
 * return value.
 */
namespace Gestor.Views.Core
{
    using Bunifu.UI.WinForms.BunifuTextbox;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class InputBox : XtraForm
    {
        private Bunifu.UI.WinForms.BunifuButton.BunifuButton btnCloseMessage;
        private BunifuTextBox txtMessage;
        private Label lblMsg;
        private Bunifu.Framework.UI.BunifuFlatButton btnOk;
        private IContainer components;

        public InputBox()
        {
            this.InitializeComponent();
        }

        private void btnCloseMessage_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it, so ShowDialog in Show returns
            // Cancel.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Closes the modal form with OK, the only result for which Show copies the typed text.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputBox));
            Bunifu.UI.WinForms.BunifuButton.BunifuButton.StateProperties stateProperties1 = new Bunifu.UI.WinForms.BunifuButton.BunifuButton.StateProperties();
            this.lblMsg = new Label();
            this.txtMessage = new BunifuTextBox();
            this.btnOk = new Bunifu.Framework.UI.BunifuFlatButton();
            this.btnCloseMessage = new Bunifu.UI.WinForms.BunifuButton.BunifuButton();
            base.SuspendLayout();
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMsg.Location = new Point(12, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(49, 19);
            this.lblMsg.TabIndex = 12;
            this.lblMsg.Text = "label1";
            this.txtMessage.AcceptsReturn = false;
            this.txtMessage.AcceptsTab = true;
            this.txtMessage.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMessage.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMessage.BackColor = Color.White;
            this.txtMessage.BackgroundImage = (Image)resources.GetObject("txtMessage.BackgroundImage");
            this.txtMessage.BorderColorActive = Color.FromArgb(48, 144, 184);
            this.txtMessage.BorderColorDisabled = Color.FromArgb(204, 204, 204);
            this.txtMessage.BorderColorHover = Color.FromArgb(105, 181, 255);
            this.txtMessage.BorderColorIdle = Color.FromArgb(191, 191, 191);
            this.txtMessage.BorderRadius = 1;
            this.txtMessage.BorderThickness = 1;
            this.txtMessage.CharacterCasing = CharacterCasing.Normal;
            this.txtMessage.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
            this.txtMessage.DefaultText = "";
            this.txtMessage.FillColor = Color.White;
            this.txtMessage.HideSelection = true;
            this.txtMessage.IconLeft = null;
            this.txtMessage.IconLeftCursor = Cursors.IBeam;
            this.txtMessage.IconPadding = 10;
            this.txtMessage.IconRight = null;
            this.txtMessage.IconRightCursor = Cursors.IBeam;
            this.txtMessage.Location = new Point(7, 130);
            this.txtMessage.MaxLength = 32767;
            this.txtMessage.MinimumSize = new Size(1, 1);
            this.txtMessage.Modified = false;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.PasswordChar = '\0';
            this.txtMessage.ReadOnly = false;
            this.txtMessage.SelectedText = "";
            this.txtMessage.SelectionLength = 0;
            this.txtMessage.SelectionStart = 0;
            this.txtMessage.ShortcutsEnabled = true;
            this.txtMessage.Size = new Size(415, 42);
            this.txtMessage.Style = BunifuTextBox._Style.Bunifu;
            this.txtMessage.TabIndex = 11;
            this.txtMessage.TextAlign = HorizontalAlignment.Left;
            this.txtMessage.TextMarginLeft = 3;
            this.txtMessage.TextPlaceholder = "";
            this.txtMessage.UseSystemPasswordChar = false;
            this.btnOk.Active = false;
            this.btnOk.Activecolor = Color.FromArgb(4, 197, 157);
            this.btnOk.BackColor = Color.FromArgb(4, 197, 157);
            this.btnOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOk.BorderRadius = 0;
            this.btnOk.ButtonText = "OK";
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.DisabledColor = Color.Gray;
            this.btnOk.Iconcolor = Color.Transparent;
            this.btnOk.Iconimage = ((System.Drawing.Image)(resources.GetObject("btnOk.Iconimage")));
            this.btnOk.Iconimage_right = null;
            this.btnOk.Iconimage_right_Selected = null;
            this.btnOk.Iconimage_Selected = null;
            this.btnOk.IconMarginLeft = 0;
            this.btnOk.IconMarginRight = 0;
            this.btnOk.IconRightVisible = true;
            this.btnOk.IconRightZoom = 0D;
            this.btnOk.IconVisible = true;
            this.btnOk.IconZoom = 66D;
            this.btnOk.IsTab = false;
            this.btnOk.Location = new Point(292, 182);
            this.btnOk.Margin = new Padding(4, 4, 4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Normalcolor = Color.FromArgb(4, 197, 157);
            this.btnOk.OnHovercolor = Color.FromArgb(4, 197, 157);
            this.btnOk.OnHoverTextColor = Color.White;
            this.btnOk.selected = false;
            this.btnOk.Size = new Size(130, 30);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOk.Textcolor = Color.White;
            this.btnOk.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCloseMessage.BackColor = Color.Transparent;
            this.btnCloseMessage.BackgroundImage = (Image)resources.GetObject("btnCloseMessage.BackgroundImage");
            this.btnCloseMessage.ButtonText = "Cancelar";
            this.btnCloseMessage.ButtonTextMarginLeft = 0;
            this.btnCloseMessage.DisabledBorderColor = Color.FromArgb(191, 191, 191);
            this.btnCloseMessage.DisabledFillColor = Color.Gray;
            this.btnCloseMessage.DisabledForecolor = Color.White;
            this.btnCloseMessage.ForeColor = Color.White;
            this.btnCloseMessage.IconLeftCursor = Cursors.IBeam;
            this.btnCloseMessage.IconMarginLeft = 11;
            this.btnCloseMessage.IconRightCursor = Cursors.IBeam;
            this.btnCloseMessage.IdleBorderColor = Color.FromArgb(48, 144, 184);
            this.btnCloseMessage.IdleBorderRadius = 4;
            this.btnCloseMessage.IdleBorderThickness = 1;
            this.btnCloseMessage.IdleFillColor = Color.FromArgb(48, 144, 184);
            this.btnCloseMessage.IdleIconLeftImage = null;
            this.btnCloseMessage.IdleIconRightImage = null;
            this.btnCloseMessage.Location = new Point(157, 182);
            this.btnCloseMessage.Name = "btnCloseMessage";
            stateProperties1.BorderColor = Color.FromArgb(105, 181, 255);
            stateProperties1.BorderRadius = 4;
            stateProperties1.BorderThickness = 1;
            stateProperties1.FillColor = Color.FromArgb(105, 181, 255);
            stateProperties1.IconLeftImage = null;
            stateProperties1.IconRightImage = null;
            this.btnCloseMessage.onHoverState = stateProperties1;
            this.btnCloseMessage.Size = new Size(130, 30);
            this.btnCloseMessage.TabIndex = 16;
            this.btnCloseMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCloseMessage.Click += new EventHandler(this.btnCloseMessage_Click);
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(449, 220);
            base.Controls.Add(this.btnCloseMessage);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.txtMessage);
            base.Controls.Add(this.lblMsg);
            base.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "InputBox";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Empresa Modelo";
            base.TopMost = true;
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Blocks until the dialog closes; Text is set only on OK, so after Cancel or closing with
        /// the title-bar button the caller sees Result without the typed text.
        /// </summary>
        public static InputBoxResult Show(bool isPassword, string msg = "")
        {
            InputBox dialog = new InputBox();
            try
            {
                if (isPassword)
                {
                    // The designer sets PasswordChar to '\0', which shows plain text, so masking
                    // happens only here.
                    dialog.txtMessage.PasswordChar = '*';
                }
                // An empty or null msg keeps the designer's "label1" text.
                if (!string.IsNullOrEmpty(msg))
                {
                    dialog.lblMsg.Text = msg;
                }
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    InputBoxResult boxResult = new InputBoxResult();
                    boxResult.Result = result;
                    // The text is read here, before the finally block disposes the dialog.
                    boxResult.Text = dialog.txtMessage.Text;
                    return boxResult;
                }
                InputBoxResult on = new InputBoxResult();
                on.Result = result;
                return on;
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Com título: a caixa pede o texto como Show(isPassword, msg) e mostra o título na barra.
        /// </summary>
        public static InputBoxResult Show(string titulo, string msg, bool isPassword)
        {
            InputBox dialog = new InputBox();
            try
            {
                // Replaces the designer title "Empresa Modelo".
                dialog.Text = titulo;
                if (isPassword)
                    dialog.txtMessage.PasswordChar = '*';
                if (!string.IsNullOrEmpty(msg))
                    dialog.lblMsg.Text = msg;
                DialogResult result = dialog.ShowDialog();
                // Text stays null for Cancel or any other close, so callers should check Result
                // first.
                return new InputBoxResult { Result = result, Text = result == DialogResult.OK ? dialog.txtMessage.Text : null };
            }
            finally
            {
                dialog.Dispose();
            }
        }
    }
}
