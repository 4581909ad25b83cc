/*
 * Shows saved report entries in a read-only grid and lets the user run a report either by picking
 * one from the lookup plus an output type, or by pressing Enter on a saved entry. Load fills the
 * lookup with non-directory Relatorio records from the current NHibernate session and fills the
 * grid from RelatorioLocal.Listar. Both paths pass a combo-style index, a report file and its
 * filters to Relatorios.Relatorio.SelecionarFormatacao, then reload the grid. The buttons and the
 * Enter and Escape keys close the form by setting DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmRelatorioLocal : JanelaSemDados
    {
        public frmRelatorioLocal()
        {
            InitializeComponent();
        }


        private void frmRelatorios_Load(object sender, EventArgs e)
        {
            // Records flagged as Diretorio are left out, so the lookup offers only report entries.
            bindingSourceRelatorios.DataSource = NHibernateHelper.Manager.Current.QueryOver<Relatorio>()
                .Where(x => !x.Diretorio).List();
            ListarRelatorios();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo has its text editor disabled, so -1 means nothing was picked rather
                // than free text.
                if (cbExibicao.SelectedIndex == -1)
                {
                    cbExibicao.Focus();
                    throw new Exception("O tipo de saída do relatório não foi informado");
                }

                // Anything in EditValue that is not a Relatorio casts to null and is reported as a
                // missing report.
                Relatorio relatorio = txtNomeRelatorio.EditValue as Relatorio;
                if (relatorio == null)
                {
                    txtNomeRelatorio.Focus();
                    throw new Exception("O relatório não foi informado");
                }

                // The selected index is the output type, in the combo's item order, so "Salvar em
                // PDF" passes 2.
                Relatorios.Relatorio.SelecionarFormatacao(cbExibicao.SelectedIndex, relatorio.Arquivo, relatorio.Filtros);
                // Resets to index 0 ("Visualizar") and clears the report so the next run starts
                // from a blank choice.
                cbExibicao.SelectedIndex = 0;
                txtNomeRelatorio.EditValue = null;
                ListarRelatorios();
            }
            catch (Exception ex)
            {
                // Exceptions thrown by SelecionarFormatacao also end up in this message box.
                DialogResult retorno = MessageBox.Show(ex.Message, "Ocorreu um erro durante a seleção da formatação do relatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void ListarRelatorios()
        {
            gridControl.DataSource = RelatorioLocal.Listar();
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (gridView.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("Deseja imprimir o relatório com o filtro selecionado?", "Gestor Comercial", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                    {
                        // Enter runs only the focused entry, which is the only one added to the
                        // list before the loop; each entry is run with its own stored
                        // Tipo as the output index.
                        List<RelatorioLocal> lstRelatorios = new List<RelatorioLocal>();
                        RelatorioLocal relatorioAtual = gridView.GetFocusedRow() as RelatorioLocal;
                        if (relatorioAtual != null)
                            lstRelatorios.Add(relatorioAtual);

                        // Makes sure the Relatorios folder exists under the startup path; the call
                        // does nothing if the folder is already there.
                        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Relatorios"));
                        foreach (var item in lstRelatorios)
                        {
                            Relatorios.Relatorio.SelecionarFormatacao(item.Tipo, item.Relatorio, item.Filtros);
                        }
                        // Reloading from RelatorioLocal.Listar refreshes the grid after the run.
                        ListarRelatorios();
                    }
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmRelatorioLocal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes with OK, the same result as Fechar, and Escape closes with Cancel, the
            // same result as Cancelar.
            if (e.KeyData == Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
