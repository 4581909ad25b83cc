/*
 * Manages the contract form's additional-information grid and its credit entry. CriarLinhasTabela
 * loads the current contract's additional-info entries and rebuilds the vertical grid, one editor
 * row per entry, then resizes the grid. Picking a group in the combo box saves the contract and
 * links each of the group's items in one transaction before rebuilding the grid. An accepted
 * credit dialog also triggers a rebuild. Each edited cell is written back through the object
 * stored in its row's Tag, and field locking depends on the contract's approval status.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Gestor.Controllers.Servico;
using Gestor.Models.Servico;
using Gestor.Models.Sistema;
using Gestor.Ferramentas.Core;
using Gestor.Views.Core;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Servico
{
    public partial class frmContrato : JanelaDados
    {
        /// <summary>
        /// Opens the credit detail dialog only when all three hold: Bar.OcorreuErro(this) returns
        /// true, a contract is loaded with status Aprovado, and a grid row is focused. An OK result
        /// rebuilds the grid behind the loading form.
        /// </summary>
        private void IncluirCredito(object sender, EventArgs e)
        {
            var selecionado = gridView1.GetFocusedRow() as ContratoItem;
            var contrato = RegistroAtual<Contrato>();

            if (Bar.OcorreuErro(this))
            {
                var situacao = contrato?.Situacao == StatusContrato.Aprovado;

                if (situacao && selecionado != null)
                {
                    using (var credito = new frmDetalheServico { ContratoItem = selecionado })
                    {
                        if (credito.ShowDialog() == DialogResult.OK)
                        {
                            Bar.CallLoadingForm(this, () => CriarLinhasTabela(), "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Approved contracts follow the requested travar value; any other status, or no current
        /// record, leaves fields unlocked.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            var contrato = RegistroAtual<Contrato>();

            if (contrato?.Situacao == StatusContrato.Aprovado)
            {
                Validacoes.TravarDestravarCampos(this, travar);
                return;
            }

            Validacoes.TravarDestravarCampos(this, false);
        }

        private void AtualizarAlturaCaixaGrid()
        {
            //Definindo altura devida caixaMinimizar de credito   

            int altura = (verticalGridControl1.Height - verticalGridControl1.RowHeaderWidth) / verticalGridControl1.RowHeaderWidth + 2;

            // Integer division: Height 300 and RowHeaderWidth 100 give (300 - 100) / 100 + 2 = 4.
            // With 3 rows, 4 > 3, so RowHeaderWidth becomes 4 and the scroll bar is hidden;
            // otherwise the scroll bar goes back to Auto.
            if (altura > verticalGridControl1.RowCount)
            {
                verticalGridControl1.RowHeaderWidth = altura;
                verticalGridControl1.ScrollBarVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;

                return;
            }

            verticalGridControl1.ScrollBarVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Auto;
        }

        private void CriarLinhasTabela()
        {
            var contrato = RegistroAtual<Contrato>();
            var lstInfoAdicionais = _contrato.GetInfoAdicionais(contrato.Id);

            // Rows are cleared first, so repeated calls replace the grid's rows instead of
            // appending to them.
            verticalGridControl1.Rows.Clear();
            foreach (var infoAdicional in lstInfoAdicionais)
            {
                var row = new EditorRow();
                row.Properties.Caption = infoAdicional.InfoAdicional;
                row.Properties.FieldName = "Valor";
                row.Properties.RowEdit = SelecionarControle(infoAdicional.Tipo);
                // Tag keeps the source entry so that CellValueChanged can find the object to save.
                row.Tag = infoAdicional;

                if (infoAdicional.Tipo == "CheckBox")
                {
                    var value = false;
                    // An unparseable or empty ValorPadrao leaves value false, so the checkbox
                    // starts unchecked.
                    var boolean = bool.TryParse(infoAdicional.ValorPadrao, out value);
                    row.Properties.Value = value;
                }
                else
                {
                    row.Properties.Value = infoAdicional.ValorPadrao;
                }
                verticalGridControl1.Rows.Add(row);
            }

            // BestFit runs before the height update so that the calculation uses the fitted
            // layout.
            verticalGridControl1.BestFit();
            AtualizarAlturaCaixaGrid();
        }

        private void CbxGrupoInfoAdicional_SelectedValueChanged(object sender, EventArgs e)
        {
            // Checking Focused filters out value changes made in code, such as loading a record;
            // only a user's selection leads to the prompt.
            if (cbxGrupoInfoAdicional.Focused)
            {
                if (XtraMessageBox.Show(Global.MSG_RECUP_DADOS, Global.CAP_INFO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var info = _contrato.Get<InfoAdicional>("WHERE CONVERT(idGrupoInfoAdicional, INT) = @id", new { id = cbxGrupoInfoAdicional.EditValue });
                    var registro = RegistroAtual<Contrato>();
                    if (info != null)
                    {
                        // The InfoAdicional object itself supplies the @id parameter.
                        var infoItens = _contrato.GetAll<InfoAdicionalItem>("WHERE CONVERT(idInfoAdicional, INT) = @id", info);

                        var con = ConexaoBanco.ConexaoAberta();
                        var transacao = con.BeginTransaction();
                        try
                        {
                            // The contract record is inserted inside the transaction. The links
                            // below use registro.Id, not the returned idContrato.
                            var idContrato = con.Insert("sys_contrato", registro, transacao);
                            foreach (var item in infoItens)
                            {
                                var contratoInfoAdicional = new Gestor.Models.Servico.ContratoInfoAdicional();

                                contratoInfoAdicional.IdContrato = registro.Id;
                                contratoInfoAdicional.IdInfoAdicionalItem = item.Id;

                                var contratoAdicional = contratoInfoAdicional;
                                // Each link is written through QueryT on the same transaction, so
                                // a failure also undoes the contract insert.
                                _contrato.QueryT(contratoAdicional, transacao, true);
                            }
                            transacao.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failure rolls back the transaction, is reported, and the rows are
                            // not rebuilt.
                            transacao.Rollback();
                            XtraMessageBox.Show(ex.Message, Global.CAP_INFO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Reached only after a successful commit.
                        CriarLinhasTabela();
                    }
                }

            }
        }

        private void verticalGridControl1_RowChanged(object sender, RowChangedEventArgs e)
        {
            
        }

        private void verticalGridControl1_ValidatingRecord(object sender, ValidateRecordEventArgs e)
        {
            
        }

        private void verticalGridControl1_RecordObjectChanged(object sender, RecordObjectEventArgs e)
        {
           
        }

        private void verticalGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var row = e.Row as EditorRow;
            var tableTrackingItem = row.Tag as Gestor.Models.Servico.ContratoInfoAdicional;
            // A null cell value is stored as null, not as an empty string.
            tableTrackingItem.ValorPadrao = row.Properties.Value?.ToString();
            // Saved at once with no transaction: one write for each edited cell.
            _contrato.QueryT(tableTrackingItem, null, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form's
            // own cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
