using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Views.Core
{
    public class frmSplash : SplashScreen
    {
        private IContainer components;

        private MarqueeProgressBarControl progressBarControl;

        private LabelControl lblDescription;

        private LabelControl lblCopyright;

        private PictureEdit pictLogo;

        private PictureEdit pictIcon;

        public frmSplash()
        {
            // This must run first because it creates lblDescription, whose designer text "Versão"
            // the next lines replace; a 2024 clock gives "Versão: 2024".
            InitializeComponent();
            var lblVersion = lblDescription;
            var text = "Versão: ";
            DateTime now = DateTime.Now;
            int year = now.Year;
            lblVersion.Text = text + year;
        }

        /// <summary>
        /// No command is handled here; every command goes straight to the base splash screen.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSplash));
            progressBarControl = new MarqueeProgressBarControl();
            lblDescription = new LabelControl();
            lblCopyright = new LabelControl();
            pictIcon = new PictureEdit();
            pictLogo = new PictureEdit();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            pictIcon.Properties.BeginInit();
            pictLogo.Properties.BeginInit();
            SuspendLayout();
            progressBarControl.EditValue = 0;
            progressBarControl.Location = new Point(3, 342);
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Size = new Size(794, 12);
            progressBarControl.TabIndex = 1;
            lblDescription.BorderStyle = BorderStyles.NoBorder;
            lblDescription.Location = new Point(136, 315);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(656, 20);
            lblDescription.TabIndex = 3;
            lblDescription.Text = "Versão";
            lblCopyright.Location = new Point(136, 293);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(656, 17);
            lblCopyright.TabIndex = 5;
            lblCopyright.Text = "Exemplo Sistemas";
            pictIcon.EditValue = (Image)resources.GetObject("pictIcon.EditValue");
            pictIcon.Location = new Point(26, 291);
            pictIcon.Name = "pictIcon";
            pictIcon.Properties.AllowFocused = false;
            pictIcon.Properties.Appearance.BackColor = Color.Transparent;
            pictIcon.Properties.Appearance.Options.UseBackColor = true;
            pictIcon.Properties.BorderStyle = BorderStyles.NoBorder;
            pictIcon.Properties.ShowMenu = false;
            pictIcon.Size = new Size(70, 70);
            pictIcon.TabIndex = 7;
            pictLogo.EditValue = (Image)resources.GetObject("pictLogo.EditValue");
            pictLogo.Location = new Point(2, 2);
            pictLogo.Name = "pictLogo";
            pictLogo.Properties.AllowFocused = false;
            pictLogo.Properties.Appearance.BackColor = Color.Transparent;
            pictLogo.Properties.Appearance.Options.UseBackColor = true;
            pictLogo.Properties.BorderStyle = BorderStyles.NoBorder;
            pictLogo.Properties.ShowMenu = false;
            pictLogo.Size = new Size(796, 274);
            pictLogo.TabIndex = 8;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 357);
            Controls.Add(pictIcon);
            Controls.Add(pictLogo);
            Controls.Add(lblCopyright);
            Controls.Add(lblDescription);
            Controls.Add(progressBarControl);
            Name = "frmSplash";
            Text = "frmSplash";
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            pictIcon.Properties.EndInit();
            pictLogo.Properties.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
