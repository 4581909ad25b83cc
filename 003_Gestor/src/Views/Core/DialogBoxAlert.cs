/*
 * Shows a modal alert built on DialogBox, adding an OK button to the inherited button panel and
 * setting the inherited top image; callers read DialogResult to learn how it closed.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public class DialogBoxAlert : DialogBox
    {
        public DialogBoxAlert()
        {

            InitializeComponent();
        }

        private void cmdOkReferencia_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes a modally shown form, returning OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void DialogBoxAlert_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Escape do not match.
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Escape)
            {
                // Keyboard dismissal reports No, not OK, so callers can tell it apart from the
                // button.
                DialogResult = DialogResult.No;
            }
        }

        #region "───────────────────── CONTROLS EVENTS "
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is only set if the designer creates it, hence the null-conditional
                // call.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogBoxAlert));
            cmdOkReferencia = new SimpleButton();
            pnlBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgTopo.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlBotoes
            // 
            pnlBotoes.Controls.Add(cmdOkReferencia);
            pnlBotoes.Visible = true;
            // 
            // imgTopo
            // 
            imgTopo.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            imgTopo.EditValue = resources.GetObject("imgTopo.EditValue");
            imgTopo.Properties.SvgImageSize = new System.Drawing.Size(48, 48);
            imgTopo.Size = new System.Drawing.Size(420, 100);
            // 
            // cmdOkReferencia
            // 
            cmdOkReferencia.Appearance.BackColor = System.Drawing.Color.White;
            cmdOkReferencia.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdOkReferencia.Appearance.Options.UseBackColor = true;
            cmdOkReferencia.Appearance.Options.UseFont = true;
            cmdOkReferencia.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            cmdOkReferencia.ImageOptions.ImageToTextIndent = 5;
            cmdOkReferencia.ImageOptions.SvgImage = global::Gestor.Properties.Resources.ok;
            cmdOkReferencia.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            cmdOkReferencia.Location = new System.Drawing.Point(155, 10);
            cmdOkReferencia.Name = "cmdOkReferencia";
            cmdOkReferencia.Size = new System.Drawing.Size(110, 32);
            cmdOkReferencia.TabIndex = 0;
            cmdOkReferencia.Text = "OK";
            cmdOkReferencia.Click += cmdOkReferencia_Click;
            // 
            // DialogBoxAlert
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            ClientSize = new System.Drawing.Size(420, 220);
            ControlBox = false;
            Name = "DialogBoxAlert";
            KeyUp += DialogBoxAlert_KeyUp;
            pnlBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imgTopo.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private SimpleButton cmdOkReferencia;
        #endregion
    }
}
