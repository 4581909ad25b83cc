/*
 * Dialog bound to a warranty-term record whose two buttons insert fixed text into the memo editor,
 * following the mode held in the inherited SituacaoAtual. In Incluir mode the text is appended; in
 * Editar mode it replaces the current selection. F9 and F10 run the same handlers through
 * PerformClick, and loading shows a Yes/No message picked by the same mode. Any other mode leaves
 * the memo unchanged and shows no message.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gestor.Padrao;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmGarantiaTermo : JanelaPadrao
    {
        public frmGarantiaTermo()
        {
            this.InitializeComponent();
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir)
            {
                MemoEdit memoEdit = this.dados;
                memoEdit.Text = memoEdit.Text + "LBL_PLACEHOLDER_TITULO";
                // Assigning Text replaces the whole content, so the caret is put back at the end
                // with an empty selection for typing after the insertion.
                this.dados.SelectionStart = this.dados.Text.Length;
                this.dados.SelectionLength = 0;
            }
            else if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar)
            {
                // Replaces the selected text, or inserts at the caret when nothing is selected.
                this.dados.SelectedText = "LBL_PLACEHOLDER_TITULO";
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir)
            {
                MemoEdit memoEdit = this.dados;
                memoEdit.Text = memoEdit.Text + "LBL_PLACEHOLDER_DESCRICAO";
                this.dados.SelectionStart = this.dados.Text.Length;
                this.dados.SelectionLength = 0;
            }
            else if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar)
            {
                this.dados.SelectedText = "LBL_PLACEHOLDER_DESCRICAO";
            }
        }

        private void QuandoApertarTeclaEspecial(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            // KeyData includes modifiers, so Shift+F9 or Ctrl+F10 match neither case.
            switch (keyData)
            {
                case Keys.F9:
                    this.btnVisualizar.PerformClick();
                    break;
                case Keys.F10:
                    this.btnSalvar.PerformClick();
                    break;
            }
        }

        private void frmGarantiaTermo_Load(object sender, EventArgs e)
        {
            if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir)
            {
                XtraMessageBox.Show("MSG_TERMO_GARANTIA_VINCULADO_VISUALIZAR" + Environment.NewLine, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, DefaultBoolean.False);
            }
            else if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar)
            {
                XtraMessageBox.Show("MSG_TERMO_GARANTIA_VINCULADO_SALVAR" + Environment.NewLine, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, DefaultBoolean.False);
            }
        }
    }
}
