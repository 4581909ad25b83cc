using System.Windows.Forms;

namespace Gestor.Views.Core
{
    /// <summary>Novo título de uma coluna da grade das listas (ListaBase): OK devolve o texto em Valor.</summary>
    public class frmAlterarTituloColuna : JanelaSemDados
    {
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public frmAlterarTituloColuna()
        {
            InitializeComponent();
        }

        public string Valor
        {
            get { return txtValor.Text; }
            set { txtValor.Text = value; }
        }

        private void InitializeComponent()
        {
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtValor.Location = new System.Drawing.Point(12, 12);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(300, 20);
            this.txtValor.TabIndex = 0;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(156, 44);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(237, 44);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 24);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(324, 80);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmAlterarTituloColuna";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Título da coluna";
            this.ResumeLayout(false);
        }
    }
}
