/*
 * Shows a modal prompt with one caption label and one text field, and hands the typed text back
 * through retorno once the form closes. The parameterized constructor fills the label, title,
 * default text, casing, length limit, password masking and optional screen position, then enables
 * the buttons chosen by botoes. OK copies the field into retorno, Cancel stores an empty string,
 * Enter acts as OK and Escape closes without touching retorno.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Gestor.Enums;
using Singletons;

namespace Gestor
{
    public class frmInputBox : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblInformacao;
        private DevExpress.XtraEditors.TextEdit txtEdit;
        private DevExpress.XtraEditors.SimpleButton cancelFormButton;
        private DevExpress.XtraEditors.SimpleButton okFormButton;

        /// <summary>
        /// InitializeComponent leaves both buttons disabled, so a dialog built here has neither OK
        /// nor Cancel enabled.
        /// </summary>
        public frmInputBox()
        {
            this.InitializeComponent();
        }


        public frmInputBox(string descricao, string titulo, string valorDefault, BotaoInputBox botoes = BotaoInputBox.OKCANCELAR, CharacterCasing textUpperCase = CharacterCasing.Normal, int tamanhoMaximoTXT = 0, int XPos = -1, int YPos = -1, bool usaSenha = false)
        {
            this.InitializeComponent();
            this.lblInformacao.Text = descricao;
            this.Text = titulo;
            this.txtEdit.Properties.CharacterCasing = textUpperCase;
            this.txtEdit.Properties.MaxLength = tamanhoMaximoTXT;
            this.txtEdit.Text = valorDefault;
            this.txtEdit.Properties.UseSystemPasswordChar = usaSenha;

            // Manual placement applies when either coordinate differs from -1, so XPos=100 with
            // YPos left at -1 places the form at (100, -1).
            if ((XPos != -1) || (YPos != -1))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(XPos, YPos);
            }

            // Any value without its own case, like OKCANCELAR, enables both buttons; the OK and
            // CANCELAR cases disable the other button.
            switch (botoes)
            {
                case BotaoInputBox.OK:
                    this.cancelFormButton.Enabled = false;
                    this.okFormButton.Enabled = true;
                    break;
                case BotaoInputBox.CANCELAR:
                    this.cancelFormButton.Enabled = true;
                    this.okFormButton.Enabled = false;
                    break;
                case BotaoInputBox.OKCANCELAR:
                    this.cancelFormButton.Enabled = true;
                    this.okFormButton.Enabled = true;
                    break;
                default:
                    this.cancelFormButton.Enabled = true;
                    this.okFormButton.Enabled = true;
                    break;
            }

        }

        private string _retorno;

        public string retorno
        {
            get
            {
                return _retorno;
            }
            set
            {
                _retorno = value;
            }
        }

        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so keys typed in the text field arrive
        /// here first.
        /// </summary>
        private void txtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                okFormButton.PerformClick();
                return;
            }

            // Escape closes without assigning retorno, so it stays null unless set earlier, unlike
            // Cancel, which stores an empty string.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void okFormButton_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller can read the text after the dialog ends.
            retorno = txtEdit.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelFormButton_Click(object sender, EventArgs e)
        {
            retorno = string.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Puts the caret in the text field on first display so typing starts there.
        /// </summary>
        private void frmInputBox_Shown(object sender, EventArgs e)
        {
            bool flag = txtEdit.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInputBox));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            lblInformacao = new DevExpress.XtraEditors.LabelControl();
            txtEdit = new DevExpress.XtraEditors.TextEdit();
            cancelFormButton = new DevExpress.XtraEditors.SimpleButton();
            okFormButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtEdit.Properties).BeginInit();
            SuspendLayout();
            lblInformacao.Appearance.Font = new System.Drawing.Font(StringTable.GetString(117501), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInformacao.Location = new System.Drawing.Point(12, 12);
            lblInformacao.Name = "lblInformacao";
            lblInformacao.Size = new System.Drawing.Size(360, 16);
            lblInformacao.TabIndex = 2;
            lblInformacao.Text = "";
            txtEdit.EditValue = "";
            txtEdit.Location = new System.Drawing.Point(12, 34);
            txtEdit.Name = "txtEdit";
            txtEdit.Size = new System.Drawing.Size(360, 20);
            toolTipTitleItem1.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(91200));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(91229));
            toolTipTitleItem1.Text = StringTable.GetString(117564);
            superToolTip1.Items.Add(toolTipTitleItem1);
            txtEdit.SuperTip = superToolTip1;
            txtEdit.TabIndex = 0;
            cancelFormButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelFormButton.Location = new System.Drawing.Point(297, 66);
            cancelFormButton.Name = "cancelFormButton";
            cancelFormButton.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem2.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(91614));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(91645));
            toolTipTitleItem2.Text = StringTable.GetString(3674);
            superToolTip2.Items.Add(toolTipTitleItem2);
            cancelFormButton.SuperTip = superToolTip2;
            cancelFormButton.TabIndex = 2;
            cancelFormButton.Text = "&Cancelar";
            cancelFormButton.Enabled = false;
            cancelFormButton.Click += new System.EventHandler(this.cancelFormButton_Click);
            okFormButton.Location = new System.Drawing.Point(216, 66);
            okFormButton.Name = "okFormButton";
            okFormButton.Size = new System.Drawing.Size(75, 23);
            okFormButton.TabIndex = 1;
            okFormButton.Text = "&Ok";
            okFormButton.Enabled = false;
            okFormButton.Click += new System.EventHandler(this.okFormButton_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 101);
            Controls.Add(lblInformacao);
            Controls.Add(txtEdit);
            Controls.Add(cancelFormButton);
            Controls.Add(okFormButton);
            Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(95715));
            KeyPreview = true;
            Name = "frmInputBox";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmInputBox";
            Shown += new System.EventHandler(this.frmInputBox_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txtEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
