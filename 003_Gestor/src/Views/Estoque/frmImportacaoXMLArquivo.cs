/*
 * Shows a dialog that collects the path of an XML or TXT file and the pricing mode to use for the
 * import. The browse button fills the path through a file picker. Confirm closes with OK, and
 * Cancel closes with No. After OK, the caller reads ArquivoXML and TipoCalculo.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public class frmImportacaoXMLArquivo : Core.JanelaSemDados
    {
        /// <summary>
        /// When false, the path box is disabled and Confirm skips the file-existence check, so a
        /// path given by the caller is accepted as is.
        /// </summary>
        private bool _permitirSelecaoArquivo = true;
        private IContainer components;

        private Label flblArquivoXML;
        private Label flblCalcularValoresPor;
        private ButtonEdit fbuscaArquivoXML;
        private ComboBoxEdit fcbCalcularValoresPor;
        private Label fLabel1;
        private SimpleButton fbtnCancelar;
        private SimpleButton fbtnConfirmar;

        public frmImportacaoXMLArquivo(string caminhoArquivo = "", bool permitirSelecaoArquivo = true)
        {
            InitializeComponent();

            // This must run after InitializeComponent, because the text box it writes to is
            // created there.
            this.ArquivoXML = caminhoArquivo;
            this._permitirSelecaoArquivo = permitirSelecaoArquivo;
            fbuscaArquivoXML.Enabled = permitirSelecaoArquivo;
        }

        public string ArquivoXML
        {
            get => fbuscaArquivoXML.Text;
            set => fbuscaArquivoXML.Text = value;
        }

        /// <summary>
        /// Maps by combo position: index 0 gives NENHUM and 1 gives VALOR_PADRAO. Any other index,
        /// including -1 when nothing is selected, gives VALOR_DOLAR. The Items order set in
        /// InitializeComponent must stay in step with this.
        /// </summary>
        public ImportacaoXMLTipoCalculoEnum TipoCalculo
        {
            get
            {
                switch (fcbCalcularValoresPor.SelectedIndex)
                {
                    case 0:
                        return ImportacaoXMLTipoCalculoEnum.NENHUM;
                    case 1:
                        return ImportacaoXMLTipoCalculoEnum.VALOR_PADRAO;
                    default:
                        return ImportacaoXMLTipoCalculoEnum.VALOR_DOLAR;
                }
            }
            set
            {
                // Enum values other than these three leave the current selection unchanged.
                switch (value)
                {
                    case ImportacaoXMLTipoCalculoEnum.NENHUM:
                        fcbCalcularValoresPor.SelectedIndex = 0;
                        break;
                    case ImportacaoXMLTipoCalculoEnum.VALOR_PADRAO:
                        fcbCalcularValoresPor.SelectedIndex = 1;
                        break;
                    case ImportacaoXMLTipoCalculoEnum.VALOR_DOLAR:
                        fcbCalcularValoresPor.SelectedIndex = 2;
                        break;
                }
            }
        }

        private void fbuscaArquivoXML_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter = "XML (*.xml;*.txt)|*.xml;*.txt"
            };

            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    fbuscaArquivoXML.Text = dlg.FileName;
            }
            finally
            {
                // The finally block disposes the picker even if ShowDialog throws.
                dlg?.Dispose();
            }
        }

        /// <summary>
        /// This sets No rather than Cancel, so callers should test for OK.
        /// </summary>
        private void fbtnCancelar_Click(object sender, EventArgs e) => DialogResult = DialogResult.No;

        private void fbtnConfirmar_Click(object sender, EventArgs e)
        {
            // The path is only checked when the user could edit it.
            if (_permitirSelecaoArquivo && !File.Exists(fbuscaArquivoXML.Text))
            {
                MessageBox.Show("O arquivo XML selecionado não existe em disco", "Atenção!");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportacaoXMLArquivo));
            flblArquivoXML = new Label();
            flblCalcularValoresPor = new Label();
            fbuscaArquivoXML = new ButtonEdit();
            fcbCalcularValoresPor = new ComboBoxEdit();
            fLabel1 = new Label();
            fbtnCancelar = new SimpleButton();
            fbtnConfirmar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)fbuscaArquivoXML.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fcbCalcularValoresPor.Properties).BeginInit();
            SuspendLayout();
            // 
            // flblArquivoXML
            // 
            flblArquivoXML.AutoSize = true;
            flblArquivoXML.Location = new Point(8, 24);
            flblArquivoXML.Name = "flblArquivoXML";
            flblArquivoXML.Size = new Size(82, 13);
            flblArquivoXML.TabIndex = 0;
            flblArquivoXML.Text = "Arquivo do XML";
            // 
            // flblCalcularValoresPor
            // 
            flblCalcularValoresPor.AutoSize = true;
            flblCalcularValoresPor.Location = new Point(8, 72);
            flblCalcularValoresPor.Name = "flblCalcularValoresPor";
            flblCalcularValoresPor.Size = new Size(108, 13);
            flblCalcularValoresPor.TabIndex = 1;
            flblCalcularValoresPor.Text = "Calcular valores por";
            // 
            // fbuscaArquivoXML
            // 
            fbuscaArquivoXML.Location = new Point(7, 40);
            fbuscaArquivoXML.Margin = new Padding(3, 4, 3, 4);
            fbuscaArquivoXML.Name = "fbuscaArquivoXML";
            fbuscaArquivoXML.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            fbuscaArquivoXML.Size = new Size(534, 20);
            fbuscaArquivoXML.TabIndex = 2;
            fbuscaArquivoXML.ButtonClick += fbuscaArquivoXML_ButtonClick;
            // 
            // fcbCalcularValoresPor
            // 
            fcbCalcularValoresPor.EditValue = "VALOR DO XML";
            fcbCalcularValoresPor.Location = new Point(7, 88);
            fcbCalcularValoresPor.Margin = new Padding(3, 4, 3, 4);
            fcbCalcularValoresPor.Name = "fcbCalcularValoresPor";
            fcbCalcularValoresPor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fcbCalcularValoresPor.Properties.Items.AddRange(new object[] { "VALOR DO XML", "VALOR PADRÃO", "VALOR EM DÓLAR" });
            fcbCalcularValoresPor.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            fcbCalcularValoresPor.Size = new Size(200, 20);
            fcbCalcularValoresPor.TabIndex = 3;
            // 
            // fLabel1
            // 
            fLabel1.AutoSize = true;
            fLabel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fLabel1.Location = new Point(228, 90);
            fLabel1.Name = "fLabel1";
            fLabel1.Size = new Size(314, 19);
            fLabel1.TabIndex = 48;
            fLabel1.Text = "define qual campo de preço será usado como base.";
            // 
            // fbtnCancelar
            // 
            fbtnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("fbtnCancelar.SvgImage");
            fbtnCancelar.Location = new Point(7, 125);
            fbtnCancelar.Name = "fbtnCancelar";
            fbtnCancelar.Size = new Size(88, 37);
            fbtnCancelar.TabIndex = 96;
            fbtnCancelar.Text = "Cancelar";
            fbtnCancelar.Click += fbtnCancelar_Click;
            // 
            // fbtnConfirmar
            // 
            fbtnConfirmar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("fbtnConfirmar.SvgImage");
            fbtnConfirmar.Location = new Point(104, 125);
            fbtnConfirmar.Name = "fbtnConfirmar";
            fbtnConfirmar.Size = new Size(88, 37);
            fbtnConfirmar.TabIndex = 95;
            fbtnConfirmar.Text = "Confirmar";
            fbtnConfirmar.Click += fbtnConfirmar_Click;
            // 
            // frmImportacaoXMLArquivo
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(549, 174);
            Controls.Add(fbtnConfirmar);
            Controls.Add(fbtnCancelar);
            Controls.Add(fLabel1);
            Controls.Add(fcbCalcularValoresPor);
            Controls.Add(fbuscaArquivoXML);
            Controls.Add(flblCalcularValoresPor);
            Controls.Add(flblArquivoXML);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImportacaoXMLArquivo";
            Text = "Importar Nota XML";
            Controls.SetChildIndex(flblArquivoXML, 0);
            Controls.SetChildIndex(flblCalcularValoresPor, 0);
            Controls.SetChildIndex(fbuscaArquivoXML, 0);
            Controls.SetChildIndex(fcbCalcularValoresPor, 0);
            Controls.SetChildIndex(fLabel1, 0);
            Controls.SetChildIndex(fbtnCancelar, 0);
            Controls.SetChildIndex(fbtnConfirmar, 0);
            ((System.ComponentModel.ISupportInitialize)fbuscaArquivoXML.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)fcbCalcularValoresPor.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
