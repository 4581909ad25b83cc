/*
 * Shows a dialog that loads connection entries from conexoes.ini into a lookup editor and
 * preselects the default entry. The caller reads the chosen row through Conexao once the dialog
 * closes with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmSelecionarConexao : Core.JanelaSemDados
    {
        private System.ComponentModel.IContainer components;
        private Label lblConexao;
        private LookUpEdit cmbConexao;
        private SimpleButton btnExcluir;
        private SimpleButton btnOK;

        public frmSelecionarConexao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the data row behind the current selection instead of EditValue, so it yields null
        /// when nothing is selected or the row is not a DadosConexao.
        /// </summary>
        public DadosConexao Conexao
        {
            get { return cmbConexao.GetSelectedDataRow() as DadosConexao; }
        }

        private void BtnAdicionar_Click(object sender, EventArgs e)
        {
        }

        private void BtnExcluir_Click()
        {
            // With no selected row, it warns and refocuses the editor without setting
            // DialogResult, so the dialog stays open. Otherwise it closes with OK.
            if (cmbConexao.GetSelectedDataRow() == null)
            {
                var result = MessageBox.Show("Selecione uma conexão para ser excluída", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbConexao.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cmbConexao_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same selection check as the delete action.
            if (e.KeyCode == Keys.Delete)
                BtnExcluir_Click();
        }

        private void cmbConexao_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtnExcluir_Click();
        }

        private void frmSelecionarConexao_Load(object sender, EventArgs e)
        {
            // The relative file name resolves against the current working directory, which may
            // differ from the executable's folder.
            var conexoes = Gestor.Util.LerRegistrosINI<DadosConexao>(Path.GetFullPath("conexoes.ini"));

            cmbConexao.Properties.DataSource = conexoes;
            // Preselects the first entry flagged Padrao; with no such entry, or an empty list,
            // FirstOrDefault yields null and nothing is selected.
            cmbConexao.EditValue = conexoes.FirstOrDefault(c => c.Padrao);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created container before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
