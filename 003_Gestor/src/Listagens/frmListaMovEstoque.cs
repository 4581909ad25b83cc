/*
 * Lists stock movement records in a ListaPadrao-based form and configures the filters and actions
 * around that list. The constructor first builds the designer controls, then sets the record form
 * and model types, binds the company lookup, sets up the customer picker and gives the period
 * filter its date fields. The XML toolbar action runs a file dialog and then an import form, and
 * sends any leftover entries to reprocessing. Clicking the grid calls listarReprocessamento.
 */
using Gestor.Controles;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using Gestor.Views.Estoque;
using System;
using System.Linq;
using Gestor.Models.Sistema;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Gestor.Listagens
{
    /// <seealso cref="Gestor.Views.Core.ListaPadrao" />
    public partial class frmListaMovEstoque : ListaPadrao
    {
        /// <summary>
        /// Created in the constructor over ceCliente. When a record is picked, its callback writes
        /// the chosen person into that editor's text.
        /// </summary>
        private FiltroCliente filtroCliente;
        private System.ComponentModel.IContainer components;
        private BarLargeButtonItem btnXml;
        private TextEdit textEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ButtonEdit ceCliente;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private System.Windows.Forms.Label label3;
        private CheckedComboBoxEdit checkedComboBoxEdit2;
        private System.Windows.Forms.Label label4;
        private TextEdit textEdit2;
        private System.Windows.Forms.Label label5;
        private ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label label6;
        private TextEdit textEdit3;
        private SimpleButton simpleButton1;
        private System.Windows.Forms.Label label7;
        private LookUpEdit luEmpresa;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarLargeButtonItem barLargeButtonItem3;
        /// <summary>
        /// Period filter whose selectable date fields are set at the end of the constructor.
        /// </summary>
        private FiltroPeriodo cPer;

        public frmListaMovEstoque() {
            InitializeComponent();

            // Both assignments are fields inherited from ListaPadrao. Here they point the list at
            // frmMovEstoque as the record form and MovEstoque as the listed type.
            formularioRegistro = typeof(frmMovEstoque);
            context = typeof(MovEstoque);

            // Must come after InitializeComponent, because luEmpresa, ceCliente and cPer are
            // created there and would still be null before it.
            Controles.Ext.AsLookup<Empresa>(luEmpresa, Lookup.Empresa, null, null);

            filtroCliente = new FiltroCliente(ceCliente, true, true, true, "Cliente");
            filtroCliente.PermitirCadastro = false;
            filtroCliente.PermitirEdicao = false;
            filtroCliente.PermitirExclusao = false;
            filtroCliente.Titulo = "Clientes";
            // Registers clicarCliente as the selection callback, after the create, edit and delete
            // options above have been turned off.
            filtroCliente.aoClicar(clicarCliente);
            // The period filter can apply to any of these three field names.
            cPer.definirCampos(new string[] { "Data", "DataCadastro", "DataAlteracao" });
        }

        /// <summary>
        /// Leaves the typed text untouched when nothing is selected. If the selection is not a
        /// Pessoa, the cast yields null and the ?. operator sets the text to null instead of
        /// throwing.
        /// </summary>
        private void clicarCliente() {
            if (filtroCliente.RegistroSelecionado != null)
                ceCliente.Text = (filtroCliente.RegistroSelecionado as Pessoa)?.ToString();
        }

        private void btnXml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            try
            {
                dialog.Title = "Gestor - Importação de Arquivo XML";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The import form gets the chosen file path and is disposed when the block
                    // ends, whatever the result.
                    using (var msg = new frmImportacaoXMLArquivo(dialog.FileName, true))
                    {
                        if (msg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (msg.entidadesReprocessarImportacao.countOrZero() > 0)
                            {
                                // Entries that still need reprocessing pass through
                                // seNotaNaoCriadaRetornarOriginal and go to a new
                                // frmReprocessarImportacao together with the operation the import
                                // used. The early return skips the success message.
                                new frmReprocessarImportacao().reprocessar(FuncoesVendaFiscal.seNotaNaoCriadaRetornarOriginal(msg.entidadesReprocessarImportacao), msg.operacaoUtilizada);
                                return;
                            }
                            // Reached only when both dialogs returned OK and no entries were left
                            // to reprocess. Cancelling either dialog ends the method silently.
                            Geral.throwOperationCanceled("Todos os arquivos foram importados com sucesso!", Base.Sucesso);
                        }
                    }
                }
            }
            finally {
                // Runs on every exit, including the early return and any exception raised by the
                // calls above.
                if (dialog != null)
                    dialog.Dispose();
            }
        }

        /// <summary>
        /// Each click on the grid calls the listarReprocessamento routine again.
        /// </summary>
        private void Grid_Click(object sender, EventArgs e) {
            listarReprocessamento();
        }
    }
}
