using System;
using System.Windows.Forms;
using Cybevia.License;
using DevExpress.XtraEditors;

namespace Gestor
{
    /// <summary>
    /// Estado da licença (produto e vencimento, Protecao) e a validação do acesso.
    /// </summary>
    public class frmLicenca : XtraForm
    {
        private LabelControl lblLicenca;
        private SimpleButton btnValidar;

        public frmLicenca()
        {
            InitializeComponent();
            lblLicenca.Text = string.Format("Produto: {0}\r\nVencimento: {1:d}", Protecao.ProductCode, Protecao.DataVencimento);
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            using (var validar = new frmValidarAcesso(""))
                validar.ShowDialog(this);
        }

        private void InitializeComponent()
        {
            this.lblLicenca = new LabelControl();
            this.btnValidar = new SimpleButton();
            this.SuspendLayout();
            this.lblLicenca.Location = new System.Drawing.Point(12, 15);
            this.lblLicenca.Name = "lblLicenca";
            this.btnValidar.Location = new System.Drawing.Point(278, 60);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(120, 25);
            this.btnValidar.Text = "Validar acesso";
            this.btnValidar.Click += new EventHandler(this.btnValidar_Click);
            this.ClientSize = new System.Drawing.Size(410, 97);
            this.Controls.Add(this.lblLicenca);
            this.Controls.Add(this.btnValidar);
            this.Name = "frmLicenca";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Licença";
            this.ResumeLayout(false);
        }
    }
}
