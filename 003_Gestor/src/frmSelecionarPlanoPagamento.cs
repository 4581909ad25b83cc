using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Escolha do plano de pagamento da venda para o título informado: os planos cujo título de
    /// entrada ou restante é ele.
    /// </summary>
    public class frmSelecionarPlanoPagamento : XtraForm
    {
        private LabelControl lblTotal;
        private ComboBoxEdit cmbPlano;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

        public frmSelecionarPlanoPagamento(Orcamento orcamento, Titulo titulo, decimal total)
        {
            InitializeComponent();
            lblTotal.Text = string.Format("Total pago: {0:N2}", total);
            cmbPlano.Properties.Items.AddRange(Sessao.QueryOver<PlanoPagamento>().List()
                .Where(p => p.TituloEntrada == titulo || p.TituloRestante == titulo).ToArray());
        }

        public PlanoPagamento PlanoPagamento { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PlanoPagamento = cmbPlano.SelectedItem as PlanoPagamento;
            if (PlanoPagamento == null)
            {
                cmbPlano.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTotal = new LabelControl();
            this.cmbPlano = new ComboBoxEdit();
            this.btnOK = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            this.lblTotal.Location = new System.Drawing.Point(12, 12);
            this.cmbPlano.Location = new System.Drawing.Point(12, 31);
            this.cmbPlano.Name = "cmbPlano";
            this.cmbPlano.Size = new System.Drawing.Size(386, 20);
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
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cmbPlano);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmSelecionarPlanoPagamento";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Plano de Pagamento";
            this.ResumeLayout(false);
        }
    }
}
