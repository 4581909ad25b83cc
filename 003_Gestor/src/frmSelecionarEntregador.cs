using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Escolha do entregador dos pedidos (frmPesquisarMesasPedidos.SendOrdersToDelivery, que "atribui o entregador e o
    /// status de todos os pedidos"): o entregador é a transportadora do pedido (frmRelVendasPorEntregador) e o status
    /// passa a Entrega.
    /// </summary>
    public class frmSelecionarEntregador : Form
    {
        private List<Orcamento> orcamentos = new List<Orcamento>();
        private ComboBox cbEntregador;
        private Button btnConfirmar;
        private Button btnCancelar;

        public frmSelecionarEntregador()
        {
            InitializeComponent();
            cbEntregador.DataSource = new List<Transportadora>(SessionFactory.GetSession().QueryOver<Transportadora>().List());
        }

        public void ConfigurarJanelaPesquisa(List<Orcamento> orcamentos)
        {
            this.orcamentos = orcamentos;
        }

        private void Confirmar(object sender, EventArgs e)
        {
            var entregador = cbEntregador.SelectedItem as Transportadora;
            if (entregador == null)
            {
                MessageBox.Show("Favor informar um entregador.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (var orcamento in orcamentos)
            {
                orcamento.Transportadora = entregador;
                orcamento.Status = StatusOrcamentoEnum.Entrega;
                orcamento.Salvar();
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            cbEntregador = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 30, Width = 300 };
            btnConfirmar = new Button { Text = "Confirmar", Left = 156, Top = 64, Width = 75 };
            btnCancelar = new Button { Text = "Cancelar", Left = 237, Top = 64, Width = 75, DialogResult = DialogResult.Cancel };
            btnConfirmar.Click += Confirmar;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Entregador(a) / Transportadora", Left = 12, Top = 10, AutoSize = true }, cbEntregador,
                btnConfirmar, btnCancelar
            });
            AcceptButton = btnConfirmar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(324, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Selecionar Entregador";
        }
    }
}
