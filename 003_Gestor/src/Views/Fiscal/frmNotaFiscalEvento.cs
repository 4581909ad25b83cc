/*
 * Collects a justification for an event on a fiscal note. The process button and F12 both call
 * Processar, which is empty and virtual here, so what it does comes from a subclass override that
 * can use notaFiscal, nfeController and Justificativa. The cancel button closes the dialog with
 * DialogResult.Cancel.
 */
using Gestor.Models.Fiscal;
using Serilog;
using System;
using System.Windows.Forms;
using Gestor.Controllers.Fiscal;
using Gestor.Views.Core;
using Gestor.Controles;

namespace Gestor.Views.Fiscal
{
    public class frmNotaFiscalEvento : JanelaSemDados
    {
        internal NotaFiscal notaFiscal;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        public Label label1;
        public DevExpress.XtraEditors.SimpleButton btnProcessar;
        public CustomMemoEdit txtJustificativa;

        public frmNotaFiscalEvento()
        {
            InitializeComponent();
        }

        public frmNotaFiscalEvento(NotaFiscal notaFiscal)
        {
            InitializeComponent();
            // The parameterless constructor leaves notaFiscal null.
            this.notaFiscal = notaFiscal;
        }

        internal NFeController nfeController = new NFeController();
        /// <summary>
        /// Reads and writes the memo's text directly, so it needs InitializeComponent to have run
        /// first.
        /// </summary>
        public string Justificativa { get => txtJustificativa.Text; set => txtJustificativa.Text = value; }

        internal virtual void Processar() { }

        private void BtnProcessar_Click(object sender, EventArgs e)
        {
            Processar();
        }

        /// <summary>
        /// Attached to the form's KeyUp; keys other than F12 do nothing.
        /// </summary>
        private void TxtJustificativa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Processar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtJustificativa = new CustomMemoEdit();
            btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            label1 = new Label();
            SuspendLayout();
            // 
            // txtJustificativa
            // 
            txtJustificativa.Name = "txtJustificativa";
            // 
            // btnProcessar
            // 
            btnProcessar.Name = "btnProcessar";
            btnProcessar.Click += new EventHandler(BtnProcessar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.Name = "btnCancelar";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Name = "label1";
            // 
            // frmNotaFiscalEvento
            // 
            Controls.Add(label1);
            Controls.Add(btnProcessar);
            Controls.Add(btnCancelar);
            Controls.Add(txtJustificativa);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNotaFiscalEvento";
            KeyUp += new KeyEventHandler(TxtJustificativa_KeyUp);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
