using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Gestor.Views.Sistema
{
    public class frmInicializacao : DevExpress.XtraSplashScreen.SplashScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MarqueeProgressBarControl barMensagem;
        private LabelControl txtMensagem;
        private System.Windows.Forms.Panel lytControles;
        private PictureEdit peLogo;
        private SvgImageBox siGestosErp;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbVersao;
        private SvgImageBox siDorlezo;
        private DevExpress.Utils.SvgImageCollection splashImages;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmInicializacao()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Provides the SplashScreen with an ability to send some commands into the SplashScreen code
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="arg"></param>
        public override void ProcessCommand(System.Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        #endregion
        private void frmInicializacao_Load(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInicializacao));
            this.barMensagem = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.txtMensagem = new DevExpress.XtraEditors.LabelControl();
            this.lytControles = new System.Windows.Forms.Panel();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.siGestosErp = new DevExpress.XtraEditors.SvgImageBox();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbVersao = new System.Windows.Forms.Label();
            this.siDorlezo = new DevExpress.XtraEditors.SvgImageBox();
            this.splashImages = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barMensagem.Properties)).BeginInit();
            this.lytControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGestosErp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siDorlezo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splashImages)).BeginInit();
            this.SuspendLayout();
            // 
            // barMensagem
            // 
            this.barMensagem.EditValue = 0;
            this.barMensagem.Location = new System.Drawing.Point(-3, 126);
            this.barMensagem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.barMensagem.Name = "barMensagem";
            this.barMensagem.Size = new System.Drawing.Size(391, 28);
            this.barMensagem.TabIndex = 16;
            // 
            // txtMensagem
            // 
            this.txtMensagem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMensagem.Location = new System.Drawing.Point(0, 99);
            this.txtMensagem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Size = new System.Drawing.Size(64, 18);
            this.txtMensagem.TabIndex = 15;
            this.txtMensagem.Text = "Mensagem";
            // 
            // lytControles
            // 
            this.lytControles.BackColor = System.Drawing.Color.White;
            this.lytControles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lytControles.Controls.Add(this.peLogo);
            this.lytControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytControles.Location = new System.Drawing.Point(0, 0);
            this.lytControles.Name = "lytControles";
            this.lytControles.Size = new System.Drawing.Size(386, 154);
            this.lytControles.TabIndex = 17;
            // 
            // peLogo
            // 
            this.peLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peLogo.EditValue = global::Gestor.Properties.Resources.bgInicio;
            this.peLogo.Location = new System.Drawing.Point(301, 32);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLogo.Size = new System.Drawing.Size(34, 17);
            this.peLogo.TabIndex = 18;
            // 
            // siGestosErp
            // 
            this.siGestosErp.BackColor = System.Drawing.Color.White;
            this.siGestosErp.Location = new System.Drawing.Point(300, 32);
            this.siGestosErp.Name = "siGestosErp";
            this.siGestosErp.Size = new System.Drawing.Size(35, 19);
            this.siGestosErp.SvgImage = ((SvgImage)(resources.GetObject("manager.Image")));
            this.siGestosErp.TabIndex = 2;
            this.siGestosErp.Text = "siGestosErp";
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.BackColor = System.Drawing.Color.Transparent;
            this.lbNome.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNome.Location = new System.Drawing.Point(13, 70);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(63, 17);
            this.lbNome.TabIndex = 1;
            this.lbNome.Text = "Gestos ERP";
            // 
            // lbVersao
            // 
            this.lbVersao.AutoSize = true;
            this.lbVersao.BackColor = System.Drawing.Color.Transparent;
            this.lbVersao.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersao.Location = new System.Drawing.Point(13, 87);
            this.lbVersao.Name = "lbVersao";
            this.lbVersao.Size = new System.Drawing.Size(42, 17);
            this.lbVersao.TabIndex = 1;
            this.lbVersao.Text = "Versão";
            // 
            // siDorlezo
            // 
            this.siDorlezo.BackColor = System.Drawing.Color.White;
            this.siDorlezo.Location = new System.Drawing.Point(259, 110);
            this.siDorlezo.MaximumSize = new System.Drawing.Size(75, 24);
            this.siDorlezo.Name = "siDorlezo";
            this.siDorlezo.Size = new System.Drawing.Size(75, 24);
            this.siDorlezo.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.siDorlezo.SvgImage = ((SvgImage)(resources.GetObject("siDorlezo.Image")));
            this.siDorlezo.TabIndex = 2;
            this.siDorlezo.Text = "siDorlezo";
            // 
            // splashImages
            // 
            this.splashImages.Add("manager", "manager.svg");
            // 
            // frmInicializacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 154);
            this.Controls.Add(this.siDorlezo);
            this.Controls.Add(this.lbVersao);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.siGestosErp);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.barMensagem);
            this.Controls.Add(this.lytControles);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmInicializacao";
            this.ShowIcon = false;
            this.Text = "frmInicializacao";
            this.Load += new System.EventHandler(this.frmInicializacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMensagem.Properties)).EndInit();
            this.lytControles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGestosErp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siDorlezo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splashImages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
