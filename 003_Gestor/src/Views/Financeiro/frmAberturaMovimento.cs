/*
 * Modal dialog for opening a cash session. It shows the current time and the operator, takes an
 * opening amount, and returns OK only after the user confirms a summary box. ValorAbertura exposes
 * the amount to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;

namespace Gestor.Views.Financeiro
{
    public partial class frmAberturaMovimento : JanelaSemDados
    {
        public frmAberturaMovimento(Pessoa operador)
        {
            InitializeComponent();
            // The timestamp is taken once, at construction; the confirmation summary takes a fresh
            // DateTime.Now, so the two can differ.
            this.lblUsuario.Text = DateTime.Now.ToString();
            this.lblCaixa.Text = operador.ToString();
        }
        public decimal ValorAbertura
        {
            // Reads the editor's "n2"-formatted text rather than EditValue, converting it through
            // ToDblTry with the inverted Configuracoes.BL_CEGO flag.
            get => popValor.Text.ToDblTry(!Configuracoes.BL_CEGO);
            set => popValor.EditValue = value;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            var params1 = new string[]
            {
                "DATA/HORA= ",
                DateTime.Now.ToString(),
                "NOME DO USUARIO= ",
                lblCaixa.Text,
                "VALOR INICIAL= ",
                popValor.Text
            };
            // Only OK sets DialogResult, which closes the modal form; choosing Cancel on the box
            // leaves the dialog open for editing.
            if (MessageBox.Show(string.Concat(params1), "Confirmar", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the caller of the modal dialog.
            DialogResult = DialogResult.Cancel;
        }
    }
}
