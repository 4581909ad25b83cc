using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Janela base dos formulários que não trabalham com um registro (sem navegador nem BindingSource próprios).
    /// </summary>
    public class JanelaSemDados : XtraForm
    {
        public bool DesabilitarESCSairFormulario { get; set; } = false;

        /// <summary>
        /// Logotipo no topo da janela; os formulários derivados só ajustam o tamanho e a posição.
        /// </summary>
        protected PictureEdit imgLogo;

        public JanelaSemDados()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.imgLogo = new PictureEdit { Dock = DockStyle.Top, Name = "imgLogo" };
            this.Controls.Add(this.imgLogo);
        }

        /// <summary>
        /// Aplica a aparência padrão do sistema ao formulário.
        /// </summary>
        public void AplicarSkins()
        {
            this.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        /// <summary>
        /// Tratador de KeyUp: ESC fecha o formulário com DialogResult Cancel, a menos que DesabilitarESCSairFormulario.
        /// </summary>
        public void AcaoAoSairPressionandoEsc(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !DesabilitarESCSairFormulario)
            {
                this.SetDialogResult(DialogResult.Cancel);
            }
        }

        public void SetDialogResult(DialogResult resultado)
        {
            this.DialogResult = resultado;
        }

        public void Close(DialogResult resultado)
        {
            this.SetDialogResult(resultado);
            this.Close();
        }

        public void DialogResultOk(DialogResult resultado)
        {
            this.SetDialogResult(resultado);
        }

        /// <summary>
        /// Executa a ação com o cursor de espera. Uma falha sobe com a mensagem informada (quando houver)
        /// e a exceção original como InnerException.
        /// </summary>
        public void ActionHelper(Action acao, string mensagemErro)
        {
            try
            {
                this.UseWaitCursor = true;
                acao();
            }
            catch (Exception ex) when (!string.IsNullOrEmpty(mensagemErro))
            {
                throw new Exception(mensagemErro, ex);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        public void ExecuteDesignEditable(Action acao, string mensagemErro)
        {
            this.ActionHelper(acao, mensagemErro);
        }

        /// <summary>
        /// Enfileira a ação na fila de mensagens do formulário, para rodar depois do evento atual.
        /// </summary>
        public void ExecuteWaitingPerformBeginInvoke(Action acao, string mensagemErro)
        {
            this.BeginInvoke(new Action(() => this.ActionHelper(acao, mensagemErro)));
        }
    }
}
