/*
 * Edits a Balanca record bound through the designer's bsDados: region, title, an
 * automatic-coordinates flag and a folder path stored in logomarca. The path field's edit button
 * fills it from a folder picker. Salvar checks the fields in a fixed order, marks the first
 * failing field and shows its message, and calls the base save only when every check passes.
 */
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmBalanca : JanelaPadrao
    {
        public frmBalanca()
        {
            InitializeComponent();
        }

        private void txtLogomarca_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog objDialogo = null;
            try
            {
                objDialogo = new FolderBrowserDialog();
                if (objDialogo.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder becomes the field's text, which Salvar later tests with
                    // Directory.Exists.
                    txtBarra.Text = objDialogo.SelectedPath;
                }
            }
            catch (Exception erro)
            {
                ((Padrao.Excecoes)Activator.CreateInstance(typeof(Padrao.Excecoes), new object[] { erro, this, sender, e, objDialogo })).gravaExcecao();
                throw;
            }
        }

        public override void Salvar()
        {
            try
            {
                try
                {
                    // Checks stop at the first failure, so each save attempt marks one field and
                    // shows one message.
                    if (string.IsNullOrEmpty(cbRegiao.Text))
                    {
                        bool p = cbRegiao.OBrigatorio();
                        throw new Exception("Informe a região.");
                    }
                    if (string.IsNullOrEmpty(txtTitulo.Text))
                    {
                        bool p = txtTitulo.OBrigatorio();
                        throw new Exception(R.Mensagens.cTituloObrigatorio);
                    }
                    if (string.IsNullOrEmpty(txtBarra.Text))
                    {
                        bool p = txtBarra.OBrigatorio();
                        throw new Exception(R.Mensagens.cCaminhoObrigatorio);
                    }
                    // A non-empty path must also name an existing directory, so a file path or a
                    // missing folder fails here.
                    if (!System.IO.Directory.Exists(txtBarra.Text))
                    {
                        bool p = txtBarra.OBrigatorio();
                        throw new Exception("Caminho não encontrado.");
                    }
                    base.Salvar();
                }
                catch (Exception erro)
                {
                    // Validation failures, and any exception thrown by base.Salvar, end here as a
                    // warning dialog instead of propagating.
                    Alerta.Mensagem(erro.Message, R.Mensagens.cValidarCampos, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception erro)
            {
                ((Padrao.Excecoes)Activator.CreateInstance(typeof(Padrao.Excecoes), new object[] { erro, this })).gravaExcecao();
                throw;
            }
        }
    }
}
