/*
 * Shows a pending NFe send result in a read-only dialog: the constructor copies the message,
 * method, record number and series into the controls, and the button or Escape closes it with OK
 * or Cancel.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmVisualizarDadosNFePendente : XtraForm
    {
        private IContainer components;
        private Panel panel1;
        private Label lblNumeroRegistro;
        private Label label2;
        private Label lblSerie;
        private Label label3;
        private Label lblMetodo;
        private Label label4;
        private Label label1;
        private Panel panel2;
        private SimpleButton button1;
        private MemoEdit txtMensagemOriginal;

        /// <summary>
        /// InitializeComponent must run first so the memo and labels exist before their Text is
        /// set; retornoEnvio must not be null.
        /// </summary>
        public frmVisualizarDadosNFePendente(RetornoEnvioNFePendente retornoEnvio)
        {
            InitializeComponent();
            txtMensagemOriginal.Text = retornoEnvio.MensagemOriginal;
            lblMetodo.Text = retornoEnvio.Metodo;
            lblNumeroRegistro.Text = retornoEnvio.NumeroRegistro;
            lblSerie.Text = retornoEnvio.Serie;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it and returns OK to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void frmVisualizarDadosNFePendente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The check skips disposal when components is null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
