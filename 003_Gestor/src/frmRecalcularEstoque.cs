using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Ferramentas;

namespace Gestor
{
    /// <summary>
    /// Recalcula o estoque de todos os produtos pelas movimentações (EstoqueUtil.RecalcularEstoque).
    /// </summary>
    public class frmRecalcularEstoque : XtraForm
    {
        private LabelControl lblMensagem;
        private SimpleButton btnRecalcular;
        private SimpleButton btnFechar;

        public frmRecalcularEstoque()
        {
            InitializeComponent();
        }

        private void btnRecalcular_Click(object sender, EventArgs e)
        {
            int produtos = EstoqueUtil.RecalcularEstoque(null);
            XtraMessageBox.Show(string.Format("Estoque recalculado: {0} produto(s) alterado(s).", produtos), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblMensagem = new LabelControl();
            this.btnRecalcular = new SimpleButton();
            this.btnFechar = new SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 15);
            this.lblMensagem.Text = "O estoque de cada produto será refeito a partir das suas movimentações.";
            this.btnRecalcular.Location = new System.Drawing.Point(212, 50);
            this.btnRecalcular.Size = new System.Drawing.Size(90, 25);
            this.btnRecalcular.Text = "Recalcular";
            this.btnRecalcular.Click += new EventHandler(this.btnRecalcular_Click);
            this.btnFechar.DialogResult = DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(308, 50);
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(410, 87);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnRecalcular);
            this.Controls.Add(this.btnFechar);
            this.Name = "frmRecalcularEstoque";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Recalcular Estoque";
            this.ResumeLayout(false);
        }
    }
}
