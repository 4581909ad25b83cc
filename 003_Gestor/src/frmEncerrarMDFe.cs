using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Encerramento de MDF-e: os manifestos emitidos (com protocolo) e ainda não encerrados nem
    /// cancelados; o escolhido é encerrado por ManifestoEletronico.Encerrar.
    /// </summary>
    public class frmEncerrarMDFe : XtraForm
    {
        private LabelControl lblManifesto;
        private ComboBoxEdit cmbManifesto;
        private SimpleButton btnEncerrar;
        private SimpleButton btnFechar;

        public frmEncerrarMDFe()
        {
            InitializeComponent();
        }

        private void frmEncerrarMDFe_Load(object sender, EventArgs e)
        {
            cmbManifesto.Properties.Items.AddRange(Sessao.QueryOver<ManifestoEletronico>().List()
                .Where(m => m.Status != StatusNotaFiscalEnum.Encerrado && m.Status != StatusNotaFiscalEnum.Cancelada && !string.IsNullOrEmpty(m.Protocolo))
                .ToArray());
        }

        private void btnEncerrar_Click(object sender, EventArgs e)
        {
            var manifesto = cmbManifesto.SelectedItem as ManifestoEletronico;
            if (manifesto == null)
            {
                cmbManifesto.Focus();
                return;
            }
            manifesto.Encerrar();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblManifesto = new LabelControl();
            this.cmbManifesto = new ComboBoxEdit();
            this.btnEncerrar = new SimpleButton();
            this.btnFechar = new SimpleButton();
            this.SuspendLayout();
            this.lblManifesto.Location = new System.Drawing.Point(12, 12);
            this.lblManifesto.Text = "MDF-e";
            this.cmbManifesto.Location = new System.Drawing.Point(12, 31);
            this.cmbManifesto.Name = "cmbManifesto";
            this.cmbManifesto.Size = new System.Drawing.Size(386, 20);
            this.btnEncerrar.Location = new System.Drawing.Point(212, 64);
            this.btnEncerrar.Name = "btnEncerrar";
            this.btnEncerrar.Size = new System.Drawing.Size(90, 25);
            this.btnEncerrar.Text = "Encerrar";
            this.btnEncerrar.Click += new EventHandler(this.btnEncerrar_Click);
            this.btnFechar.DialogResult = DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(308, 64);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(410, 101);
            this.Controls.Add(this.lblManifesto);
            this.Controls.Add(this.cmbManifesto);
            this.Controls.Add(this.btnEncerrar);
            this.Controls.Add(this.btnFechar);
            this.Name = "frmEncerrarMDFe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Encerrar MDF-e";
            this.Load += new EventHandler(this.frmEncerrarMDFe_Load);
            this.ResumeLayout(false);
        }
    }
}
