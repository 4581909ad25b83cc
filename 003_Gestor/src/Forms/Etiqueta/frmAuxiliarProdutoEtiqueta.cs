/*
 * Collects a product name and a quantity in a dialog whose outcome is reported through
 * DialogResult. The caller preloads the fields with CarregarTela and AlterarQtd, then reads them
 * back with RetornaDados and RetornaQtd. Saving sets OK only after both validations pass, while
 * Cancel or Escape sets Abort.
 */
using System;
using System.Windows.Forms;

namespace Gestor.Forms.Etiqueta
{
    public class frmAuxiliarProdutoEtiqueta : Padrao.JanelaSemDados
    {
        public frmAuxiliarProdutoEtiqueta()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The name editor uses upper-case character casing, so typed letters come back upper-case.
        /// </summary>
        public string NomeProduto
        {
            get => this.txtNomeProduto.Text;
            set => this.txtNomeProduto.Text = value;
        }

        /// <summary>
        /// No separate field backs this property: each get re-parses the text of txtQuantidade
        /// through Utilidades.Conversores.
        /// </summary>
        public decimal Quantidade
        {
            get => Utilidades.Conversores.StringParaDecimal(this.txtQuantidade.Text);
            set => this.txtQuantidade.Text = Utilidades.Conversores.DecimalParaString(ref value);
        }

        private void CmdOk_Click(object sender, EventArgs e)
        {
            // Quantity is checked first, so when both fields are invalid only its warning appears.
            // Returning without setting DialogResult keeps the dialog open.
            if (this.Quantidade <= decimal.Zero)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show( Mensagens.MensagemPreenchimentoInvalidoQuantidade, Mensagens.TituloInformacao, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only null or empty text fails here, so a name made of spaces passes.
            if (string.IsNullOrEmpty(this.txtNomeProduto.Text))
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(Mensagens.MensagemPreenchimentoInvalidoCaracteres, Mensagens.TituloInformacao, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Abort, not Cancel, is the value callers see for a dismissed dialog.
        /// </summary>
        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// InitializeComponent attaches this handler to the form's own KeyDown event, not to
        /// txtQuantidade.
        /// </summary>
        private void TxtQuantidade_KeyDown(object _sender, KeyEventArgs _e)
        {
            if (_e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Abort;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctlErroOperacao = new System.Windows.Forms.Label();
            this.txtNomeProduto = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtQuantidade = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            this.SuspendLayout();

            this.imgLogo.Padding = new System.Windows.Forms.Padding(13, 17, 13, 17);
            this.imgLogo.Size = new System.Drawing.Size(191, 92);
            this.ctlErroOperacao.AutoSize = true;
            this.ctlErroOperacao.Location = new System.Drawing.Point(222, 91);
            this.ctlErroOperacao.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.ctlErroOperacao.Name = "ctlErroOperacao";
            this.ctlErroOperacao.TabIndex = 341;
            this.ctlErroOperacao.Text = "&Novo Nome";
            this.txtNomeProduto.EnterMoveNextControl = true;
            this.txtNomeProduto.Location = new System.Drawing.Point(222, 69);
            this.txtNomeProduto.Margin = new System.Windows.Forms.Padding(19);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeProduto.Size = new System.Drawing.Size(369, 20);
            this.txtNomeProduto.TabIndex = 340;
            this.txtNomeProduto.TabStop = false;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(222, 143);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 339;
            this.lblStatus.Text = "&Quantidade";
            this.txtQuantidade.EnterMoveNextControl = true;
            this.txtQuantidade.Location = new System.Drawing.Point(222, 121);
            this.txtQuantidade.Margin = new System.Windows.Forms.Padding(19);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuantidade.Size = new System.Drawing.Size(230, 20);
            this.txtQuantidade.TabIndex = 338;
            this.btnOk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(308, 196);
            this.btnOk.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 26);
            this.btnOk.TabIndex = 342;
            this.btnOk.Text = "S&alvar";
            this.btnOk.Click += new System.EventHandler(this.CmdOk_Click);
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(444, 196);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 26);
            this.btnCancelar.TabIndex = 343;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.CmdCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(609, 233);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.ctlErroOperacao);
            this.Controls.Add(this.txtNomeProduto);
            this.Name = "frmFiltroALinhasPorProduto";
            this.KeyDown += new KeyEventHandler(this.TxtQuantidade_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.txtNomeProduto, 0);
            this.Controls.SetChildIndex(this.ctlErroOperacao, 0);
            this.Controls.SetChildIndex(this.txtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ctlErroOperacao;
        private DevExpress.XtraEditors.TextEdit txtNomeProduto;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.TextEdit txtQuantidade;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        #region Chamadas do frmEtiquetas
        /// <summary>
        /// These wrappers go through the NomeProduto and Quantidade properties, so values live only
        /// in the editors.
        /// </summary>
        public void CarregarTela(string nomeProduto) { this.NomeProduto = nomeProduto; }
        public void AlterarQtd(decimal quantidade) { this.Quantidade = quantidade; }
        public string RetornaDados() { return this.NomeProduto; }
        public decimal RetornaQtd() { return this.Quantidade; }
        #endregion
    }
}

namespace Gestor.Forms.Etiqueta
{
    /// <summary>Avisos da tela de dados da etiqueta.</summary>
    internal static class Mensagens
    {
        internal const string MensagemPreenchimentoInvalidoQuantidade = "Informe uma quantidade maior que zero.";
        internal const string MensagemPreenchimentoInvalidoCaracteres = "Informe o nome do produto.";
        internal const string TituloInformacao = "Informação";
    }
}
