using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Lançamento manual de um valor de uma conta a outra, do tipo que o item do menu passa (Normal ou Indevido):
    /// efetuado como a transferência entre contas (frmTransferenciaConta), por TransferenciaConta.EfetuarTransferencia.
    /// </summary>
    public class DFLancamentoManual : Form
    {
        private readonly TipoTransferenciaEnum tipo;
        private ComboBox cbContaOrigem;
        private ComboBox cbContaDestino;
        private DateTimePicker dteData;
        private TextBox teHora;
        private TextBox teValor;
        private TextBox meObservacao;
        private Button btnConfirmar;
        private Button btnCancelar;

        public DFLancamentoManual(TipoTransferenciaEnum tipo)
        {
            this.tipo = tipo;
            InitializeComponent();
            IList<ContaCorrente> contas = SessionFactory.GetSession().QueryOver<ContaCorrente>().List();
            cbContaOrigem.DataSource = new List<ContaCorrente>(contas);
            cbContaDestino.DataSource = new List<ContaCorrente>(contas);
            dteData.Value = DateTime.Now.Date;
            teHora.Text = DateTime.Now.ToShortTimeString();
        }

        private void Confirmar(object sender, EventArgs e)
        {
            try
            {
                var contaOrigem = cbContaOrigem.SelectedItem as ContaCorrente;
                if (contaOrigem == null)
                    throw new Exception("Selecione a conta origem");
                var contaDestino = cbContaDestino.SelectedItem as ContaCorrente;
                if (contaDestino == null)
                    throw new Exception("Selecione a conta destino");
                if (contaOrigem.Id == contaDestino.Id)
                    throw new Exception("As contas de Origem e de Destino não podem ser as mesmas, selecione uma conta de Destino diferente");
                if (dteData.Value.Date > DateTime.Now.Date)
                    throw new Exception("Não é permitido transferência para uma data futura");
                if (string.IsNullOrEmpty(teHora.Text))
                    throw new Exception("Informe a hora da transferência");
                decimal valor;
                decimal.TryParse(teValor.Text, out valor);
                if (valor == 0)
                    throw new Exception("O valor a transferir não pode ser Zero (0.00)");

                TransferenciaConta.EfetuarTransferencia(contaOrigem, contaDestino, valor, tipo, null, true, dteData.Value.Date, teHora.Text, meObservacao.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void InitializeComponent()
        {
            cbContaOrigem = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 12, Width = 260 };
            cbContaDestino = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 40, Width = 260 };
            dteData = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 110, Top = 68, Width = 110 };
            teHora = new TextBox { Left = 300, Top = 68, Width = 70 };
            teValor = new TextBox { Left = 110, Top = 96, Width = 110 };
            meObservacao = new TextBox { Multiline = true, Left = 110, Top = 124, Width = 260, Height = 60 };
            btnConfirmar = new Button { Text = "Confirmar", Left = 214, Top = 194, Width = 75 };
            btnCancelar = new Button { Text = "Cancelar", Left = 295, Top = 194, Width = 75, DialogResult = DialogResult.Cancel };
            btnConfirmar.Click += Confirmar;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Conta Origem", Left = 12, Top = 15, AutoSize = true }, cbContaOrigem,
                new Label { Text = "Conta Destino", Left = 12, Top = 43, AutoSize = true }, cbContaDestino,
                new Label { Text = "Data", Left = 12, Top = 71, AutoSize = true }, dteData,
                new Label { Text = "Hora", Left = 250, Top = 71, AutoSize = true }, teHora,
                new Label { Text = "Valor", Left = 12, Top = 99, AutoSize = true }, teValor,
                new Label { Text = "Observação", Left = 12, Top = 127, AutoSize = true }, meObservacao,
                btnConfirmar, btnCancelar
            });
            AcceptButton = btnConfirmar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(384, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = tipo == TipoTransferenciaEnum.Indevido ? "Lançamento Manual Indevido" : "Lançamento Manual";
        }
    }

    /// <summary>
    /// Transferência de empréstimo entre contas: o mesmo lançamento, do tipo Transferencia.
    /// </summary>
    public class DFTransferenciaContaEmprestimo : DFLancamentoManual
    {
        public DFTransferenciaContaEmprestimo() : base(TipoTransferenciaEnum.Transferencia)
        {
            Text = "Transferência de Empréstimo entre Contas";
        }
    }
}
