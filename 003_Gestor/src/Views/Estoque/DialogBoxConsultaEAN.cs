/*
 * Shows the result of an EAN lookup in a dialog built on DialogBox. The constructor fills the top
 * image and the message text from the lookup result. After the dialog closes with OK or Cancel,
 * the caller reads the save-image checkbox and the shown image through the properties.
 */
namespace Gestor.Views.Estoque
{
    using System.Windows.Forms;
    using Gestor.Views.Core;
    using DevExpress.XtraEditors;
    using Gestor.Classes.CatalogoProduto;
    using Gestor.Classes;
    using System.Drawing;
    using System.ComponentModel;

    public class DialogBoxConsultaEAN : DialogBox
    {
        private IContainer components = null;
        private SimpleButton btnConfirmar;
        private SimpleButton btnCancelar;
        private CheckEdit cbSalvarImagem;

        public DialogBoxConsultaEAN(ConsultaEANResult consulta)
        {
            InitializeComponent();

            this.imgTopo.EditValue = consulta.ImageContent;
            var cest = consulta.NCM?.CEST;
            if (cest != null)
            {
                // Only a 12-character CEST is reformatted with dot separators, and other lengths
                // are shown as received. ulong.Parse throws if the value holds anything but
                // digits.
                if (cest.Length == 12)
                {
                    cest = ulong.Parse(cest).ToString(@"00\.000\.00000");
                }
            }
            // The text is appended to whatever message the base dialog already holds. Null parts
            // from the ?. lookups become empty text.
            this.lblMensagem.Text += "\n" + consulta.Description + "\n\n";
            this.lblMensagem.Text += "CEST: " + cest + "\n";
            this.lblMensagem.Text += "Marca: " + consulta.ListMarks?.Brand + "\n";
            this.lblMensagem.Text += "EAN: " + consulta.EAN + "\n";
        }

        // Propriedades

        public bool SalvarImagem
        {
            get { return this.cbSalvarImagem.Checked; }
            set { this.cbSalvarImagem.Checked = value; }
        }

        /// <summary>
        /// This is the image loaded from the lookup into the top picture, for the caller to save
        /// when SalvarImagem is set.
        /// </summary>
        public Image Imagem
        {
            get { return this.imgTopo.Image; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogBoxConsultaEAN));
            this.btnConfirmar = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.cbSalvarImagem = new CheckEdit();
            this.pnlBotoes.SuspendLayout();
            ((ISupportInitialize)(this.imgTopo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbSalvarImagem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnConfirmar);
            this.pnlBotoes.Controls.Add(this.btnCancelar);
            // 
            // imgTopo
            // 
            this.imgTopo.Properties.Appearance.BackColor = Color.White;
            this.imgTopo.Properties.Appearance.Options.UseBackColor = true;
            this.imgTopo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgTopo.Size = new Size(380, 150);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Appearance.Options.UseTextOptions = true;
            this.lblMensagem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMensagem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMensagem.Size = new Size(380, 120);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnConfirmar.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseBackColor = true;
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.DialogResult = DialogResult.OK;
            this.btnConfirmar.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnConfirmar.ImageOptions.ImageToTextIndent = 5;
            this.btnConfirmar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmar.ImageOptions.SvgImage")));
            this.btnConfirmar.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnConfirmar.Location = new Point(154, 8);
            this.btnConfirmar.Margin = new Padding(4, 4, 4, 4);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(110, 34);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Text = "Confirmar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancelar.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseBackColor = true;
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnCancelar.ImageOptions.ImageToTextIndent = 5;
            this.btnCancelar.ImageOptions.SvgImage = global::Gestor.Properties.Resources.cancelar;
            this.btnCancelar.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnCancelar.Location = new Point(272, 8);
            this.btnCancelar.Margin = new Padding(4, 4, 4, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(110, 34);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            // 
            // cbSalvarImagem
            // 
            this.cbSalvarImagem.Location = new Point(12, 300);
            this.cbSalvarImagem.Name = "cbSalvarImagem";
            this.cbSalvarImagem.Properties.Caption = "Salvar imagem";
            this.cbSalvarImagem.Size = new Size(150, 20);
            this.cbSalvarImagem.TabIndex = 4;
            // 
            // DialogBoxConsultaEAN
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(404, 380);
            this.Controls.Add(this.cbSalvarImagem);
            this.Name = "DialogBoxConsultaEAN";
            this.Controls.SetChildIndex(this.pnlBotoes, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.imgTopo, 0);
            this.Controls.SetChildIndex(this.cbSalvarImagem, 0);
            this.pnlBotoes.ResumeLayout(false);
            ((ISupportInitialize)(this.imgTopo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbSalvarImagem.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
