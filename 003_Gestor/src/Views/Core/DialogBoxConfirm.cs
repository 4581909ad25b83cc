/*
 * Yes/no confirmation dialog built on DialogBox: it places a Sim and a Não button in the inherited
 * button panel and sets the top image. Clicking a button sets DialogResult to Yes or Cancel, and
 * Sim receives focus once the form is shown.
 */
namespace Gestor.Views.Core
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DialogBoxConfirm : DialogBox
    {
        private IContainer components = null;
        private SimpleButton btnNao;
        private SimpleButton btnSim;

        public DialogBoxConfirm()
        {
            this.InitializeComponent();
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            // Não maps to Cancel rather than No, so callers test for Yes to detect confirmation.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
        }

        private void DialogBoxConfirm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void DialogBoxConfirm_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the form is visible, so keyboard focus starts on Sim.
            this.btnSim.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edits the inherited pnlBotoes and imgTopo, suspending their layout before the buttons
        /// are added and resuming it only after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogBoxConfirm));
            this.btnSim = new SimpleButton();
            this.btnNao = new SimpleButton();
            this.pnlBotoes.SuspendLayout();
            ((ISupportInitialize) this.imgTopo.Properties).BeginInit();
            base.SuspendLayout();
            this.pnlBotoes.Controls.Add(this.btnNao);
            this.pnlBotoes.Controls.Add(this.btnSim);
            this.pnlBotoes.Visible = true;
            this.imgTopo.EditValue = resources.GetObject("imgTopo.ImageOptions.Image");
            this.imgTopo.Properties.SvgImageSize = new Size(0x80, 0x80);
            this.imgTopo.Size = new Size(100, 100);
            this.btnSim.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnSim.Appearance.Font = new Font("Roboto Condensed", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSim.Appearance.Options.UseBackColor = true;
            this.btnSim.Appearance.Options.UseFont = true;
            this.btnSim.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnSim.ImageOptions.ImageToTextIndent = 5;
            this.btnSim.ImageOptions.SvgImage = (SvgImage) resources.GetObject("btnSim.ImageOptions.SvgImage");
            this.btnSim.ImageOptions.SvgImageSize = new Size(0x18, 0x18);
            this.btnSim.Location = new Point(0x1e, 8);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new Size(0x31, 0x23);
            this.btnSim.TabIndex = 0;
            this.btnSim.Text = "Sim";
            this.btnSim.Click += new EventHandler(this.btnSim_Click);
            this.btnNao.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            this.btnNao.Appearance.Font = new Font("Roboto Condensed", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNao.Appearance.Options.UseBackColor = true;
            this.btnNao.Appearance.Options.UseFont = true;
            this.btnNao.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnNao.ImageOptions.ImageToTextIndent = 5;
            this.btnNao.ImageOptions.SvgImage = (SvgImage) resources.GetObject("btnNao.ImageOptions.SvgImage");
            this.btnNao.ImageOptions.SvgImageSize = new Size(0x18, 0x18);
            this.btnNao.Location = new Point(0x6f, 8);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new Size(0x31, 0x23);
            this.btnNao.TabIndex = 1;
            this.btnNao.Text = "Não";
            this.btnNao.Click += new EventHandler(this.btnNao_Click);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x118, 0x8a);
            base.Name = "DialogBoxConfirm";
            base.Shown += new EventHandler(this.DialogBoxConfirm_Shown);
            this.pnlBotoes.ResumeLayout(false);
            ((ISupportInitialize) this.imgTopo.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
