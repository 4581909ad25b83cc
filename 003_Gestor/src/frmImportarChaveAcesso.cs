using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    /// <summary>
    /// Chave de acesso e CNPJ da nota a importar, lidos por quem abriu a janela depois do OK.
    /// </summary>
    public class frmImportarChaveAcesso : XtraForm
    {
        private LabelControl lblChave;
        private TextEdit txtChave;
        private LabelControl lblCnpj;
        private TextEdit txtCnpj;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

        public frmImportarChaveAcesso()
        {
            InitializeComponent();
        }

        public string ChaveAcesso { get { return txtChave.Text; } }

        public string Cnpj { get { return txtCnpj.Text; } }

        private void InitializeComponent()
        {
            this.lblChave = new LabelControl();
            this.txtChave = new TextEdit();
            this.lblCnpj = new LabelControl();
            this.txtCnpj = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            this.lblChave.Location = new System.Drawing.Point(12, 12);
            this.lblChave.Text = "Chave de acesso";
            this.txtChave.Location = new System.Drawing.Point(12, 31);
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(386, 20);
            this.lblCnpj.Location = new System.Drawing.Point(12, 60);
            this.lblCnpj.Text = "CNPJ";
            this.txtCnpj.Location = new System.Drawing.Point(12, 79);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(180, 20);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(212, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.Text = "Importar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(308, 112);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(410, 149);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.lblCnpj);
            this.Controls.Add(this.txtCnpj);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmImportarChaveAcesso";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importar por Chave de Acesso";
            this.ResumeLayout(false);
        }
    }
}
