using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Interfaces;

namespace Gestor
{
    /// <summary>
    /// Digitação da chave de acesso (44 dígitos) de uma NF-e ou CT-e, gravada no documento
    /// recebido ao confirmar.
    /// </summary>
    public class frmDigitarChaveAcessoNFeCTe : XtraForm
    {
        private readonly IDFeDocumento documento;
        private LabelControl lblChave;
        private TextEdit txtChave;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

        public frmDigitarChaveAcessoNFeCTe(IDFeDocumento documento)
        {
            this.documento = documento;
            InitializeComponent();
            txtChave.Text = documento.ChaveAcesso;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string chave = txtChave.Text.SomenteNumeros();
            if (chave.Length != Ferramentas.DFeReferenciadoUtil.TamanhoChaveAcesso)
            {
                XtraMessageBox.Show("A chave de acesso deve ter 44 dígitos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtChave.Focus();
                return;
            }
            documento.ChaveAcesso = chave;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblChave = new LabelControl();
            this.txtChave = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            this.lblChave.Location = new System.Drawing.Point(12, 12);
            this.lblChave.Text = "Chave de acesso";
            this.txtChave.Location = new System.Drawing.Point(12, 31);
            this.txtChave.Name = "txtChave";
            this.txtChave.Properties.MaxLength = 54;
            this.txtChave.Size = new System.Drawing.Size(386, 20);
            this.btnOK.Location = new System.Drawing.Point(212, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(308, 64);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(410, 101);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmDigitarChaveAcessoNFeCTe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chave de Acesso NF-e/CT-e";
            this.ResumeLayout(false);
        }
    }
}
