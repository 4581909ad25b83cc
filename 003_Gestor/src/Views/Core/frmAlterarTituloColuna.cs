using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Novo título de uma coluna da lista: Valor entra com o título atual e sai com o digitado.
    /// </summary>
    public class frmAlterarTituloColuna : XtraForm
    {
        private TextEdit txtValor;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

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
            this.txtValor = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            this.txtValor.Location = new System.Drawing.Point(12, 12);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(306, 20);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(132, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.Text = "OK";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(228, 44);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 25);
            this.btnCancelar.Text = "Cancelar";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(330, 81);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmAlterarTituloColuna";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Título da Coluna";
            this.ResumeLayout(false);
        }
    }
}
