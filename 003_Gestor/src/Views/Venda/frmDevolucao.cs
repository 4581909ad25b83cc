/*
 * Shows a sales return in a form, binds the return object to the layout and item grid, and keeps
 * its credit and instalment split in step with values typed into the colFiscais column. The
 * constructor picks the mode. A return already linked to an order is locked and printable. An
 * unlinked one stays editable and has its totals computed at once. Each edit in colFiscais
 * recomputes that row's total and then the whole split through ConsultarItem, while row validation
 * rejects a returned quantity above the item's qtde. Printing goes through RealizarImpressao,
 * which unlocks the form and logs if the print throws.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using FastReport;
using Gestor.Classes;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Sistema;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Models.Venda;
using NFe.Danfe.Base;
using SharpBal.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public partial class frmDevolucao : Core.JanelaSemDados
    {
        /// <summary>
        /// The return shown by the form; it is the binding source's data object, and ConsultarItem
        /// reads and writes the computed totals through it.
        /// </summary>
        private OrcamentoDevolucao _devolucao;

        private OrcamentoController _controllerOrcamento;

        private NFeController _controllerNfe;

        /// <summary>
        /// Used by ImprimirRelatorioDevolucao to print the return report.
        /// </summary>
        private RelatorioController _controllerRelatorio;

        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private BindingSource orcamentoDevolucaoBindingSource;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        /// <summary>
        /// The only column whose edits trigger recalculation, the one ValidarFiscais marks with an
        /// error, and the one focus is pinned to; DefinirSomenteLeitura toggles its editing.
        /// </summary>
        private GridColumn colFiscais;
        private GridColumn gridColumn5;
        private DateEdit dateEdit1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private BindingSource itensBindingSource;
        private RepositoryItemTextEdit repositoryItemTextEdit11;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private SimpleButton btnGerarDevolucao;
        private SimpleButton btnCancelar;
        private LayoutControlItem layoutControlItem10;
        private TextEdit textEdit8;
        private LayoutControlItem layoutControlItem11;
        private TextEdit textEdit9;
        private LayoutControlItem layoutControlItem12;
        private SimpleButton btnImprimir;
        private LayoutControlItem layoutControlItem13;
        private SimpleButton btnImprimirNota;
        private LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Enabled by ConsultarItem once an instalment amount exists and by
        /// DefinirSomenteLeitura(false), and disabled when the form is locked.
        /// </summary>
        private ComboBoxEdit cbGerarTituloParcela;
        private CheckEdit ckGerarTitulo;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup layoutControlGroup7;

        #region Conexão com a tela de origem

        public event ConfirmarDevolucaoHandler OnConfirmarDevolucao;

        private void ExecEventoOnConfirmarDevolucao()
        {
            // The null check skips raising when nothing has subscribed, which would otherwise
            // throw a NullReferenceException.
            if (OnConfirmarDevolucao != null)
            {
                OnConfirmarDevolucao(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Credit and instalment amounts are computed only for a return that is not yet linked to
        /// an order (CodigoOrcamento &lt;= 0). A linked return shows its stored values, and the
        /// form is locked.
        /// </summary>
        public frmDevolucao(OrcamentoDevolucao devolucao)
        {
            _controllerOrcamento = new OrcamentoController();
            _controllerNfe = new NFeController();
            _controllerRelatorio = new RelatorioController();

            this.InitializeComponent();
            _devolucao = devolucao;
            // Appends the return's code to the designer title, e.g. a title T and Codigo 42 give
            // "T - 42".
            this.Text = string.Concat(this.Text, string.Format(" - {0}", devolucao.Codigo));

            orcamentoDevolucaoBindingSource.DataSource = _devolucao;
            var coldTp_desconto = repositoryItemTextEdit11.DTxt(TipoMascaraEnum.Real, 15);
            var col3 = textEdit8.DTxt(TipoMascaraEnum.Real, 15);
            var col4 = textEdit9.DTxt(TipoMascaraEnum.Real, 15);
            new DropDownGridController().Configure(gridView1);
            SetarHabilitado();

            // DefinirSomenteLeitura(true) locks the form against editing.
            if (_devolucao.CodigoOrcamento > 0)
            {
                DefinirSomenteLeitura(true);
            }
            else
            {
                ConsultarItem();
            }
        }

        /// <summary>
        /// Both print buttons depend only on the order link, because the report parameter P_Orc
        /// passed by ImprimirRelatorioDevolucao is CodigoOrcamento.
        /// </summary>
        private void SetarHabilitado()
        {
            btnImprimir.Enabled = _devolucao.CodigoOrcamento > 0;
            btnImprimirNota.Enabled = _devolucao.CodigoOrcamento > 0;
        }

        /// <summary>
        /// Splits the returned amount between valorcredito and instalments. Example: items
        /// totalling 150 with valorcredito 100 not yet used give dTr_totalDevolucaoTitulo 100 and
        /// dTr_totalDevolucaoTituloParcelas 50; with valorcredito 200 the title part takes all 150
        /// and instalments stay 0.
        /// </summary>
        private void ConsultarItem()
        {
            var venda = _devolucao;

            // Only rows with a positive returned quantity count, and dc_total is the row value
            // that gridView1_CellValueChanged keeps current after each edit.
            venda.dTr_totalDevolucao = _devolucao.Itens.Where(e => e.dTr_qtdDevolucao > 0).Sum(e => e.dc_total);
            // Both parts are reset first, so a recalculation after an edit never keeps a share
            // left over from earlier quantities.
            venda.dTr_totalDevolucaoTitulo = 0;
            venda.dTr_totalDevolucaoTituloParcelas = 0;

            // The credit share applies only when there is positive credit that is not already
            // used; otherwise the whole total falls to instalments.
            if (venda.valorcredito > 0 && !venda.bTr_creditoUtilizado)
            {
                if (venda.dTr_totalDevolucao > venda.valorcredito)
                {
                    venda.dTr_totalDevolucaoTitulo =
                        venda.valorcredito;
                }
                else
                {
                    venda.dTr_totalDevolucaoTitulo =
                        venda.dTr_totalDevolucao;
                }
            }

            // What the credit share does not cover goes to instalments; only a positive remainder
            // is stored, otherwise the instalment part keeps the zero set above.
            decimal totalParcela = (venda.dTr_totalDevolucao - venda.dTr_totalDevolucaoTitulo);
            if (totalParcela > 0)
            {
                venda.dTr_totalDevolucaoTituloParcelas = totalParcela;
            }

            // Once any amount goes to instalments, the instalment combo box is enabled. Nothing
            // in this method disables it again.
            if (venda.dTr_totalDevolucaoTituloParcelas > 0)
            {
                cbGerarTituloParcela.Enabled = true;
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs arg)
        {
            if (arg.Column == colFiscais)
            {
                var preencheu = ValidarFiscais();
                var itemDevolucao = gridView1.GetRow(arg.RowHandle) as OrcamentoDevolucaoItem;
                // The row total is unit price times returned quantity, e.g. 12.50 × 3 = 37.50, and
                // it must be updated before ConsultarItem sums the rows.
                itemDevolucao.dc_total = itemDevolucao.dc_unitario * itemDevolucao.dTr_qtdDevolucao;

                ConsultarItem();
            }
        }

        /// <summary>
        /// Checks only the focused row, not every row. It fails when the returned quantity exceeds
        /// qtde, e.g. returning 5 of an item with qtde 3, and then also flags colFiscais. An empty
        /// grid, or a focused row that is not an OrcamentoDevolucaoItem, passes.
        /// </summary>
        private bool ValidarFiscais()
        {
            if (gridView1.RowCount > 0)
            {
                OrcamentoDevolucaoItem devolucaoItem = gridView1.GetFocusedRow() as OrcamentoDevolucaoItem;
                gridView1.GetFocusedRow();
                if (devolucaoItem != null && devolucaoItem.dTr_qtdDevolucao > devolucaoItem.qtde)
                {
                    gridView1.SetColumnError(colFiscais, "Existem valores inválidos, por favor informe os itens com valores válidos nos campos e seus respectivos fiscais.");
                    return false;
                }
            }

            return true;
        }
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!ValidarFiscais())
            {
                // Marking the row invalid stops the grid from accepting its changes while the
                // returned quantity is above qtde.
                e.Valid = false;
                e.ErrorText = "Existem valores inválidos, por favor informe os itens com valores válidos nos campos e seus respectivos fiscais.";
                return;
            }
        }

        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Any move to another column is turned back to colFiscais, so navigation in the grid
            // lands only on that column.
            gridView1.FocusedColumn = colFiscais;
        }

        /// <summary>
        /// True locks the date and first text editor, colFiscais, the confirm button, the title
        /// checkbox and the instalment combo. False unlocks them all, including the combo even when
        /// ConsultarItem found no instalment amount.
        /// </summary>
        private void DefinirSomenteLeitura(bool somenteLeitura)
        {
            dateEdit1.Properties.ReadOnly = somenteLeitura;
            textEdit1.Properties.ReadOnly = somenteLeitura;
            colFiscais.OptionsColumn.AllowEdit = !somenteLeitura;
            btnGerarDevolucao.Enabled = !somenteLeitura;
            ckGerarTitulo.Properties.ReadOnly = somenteLeitura;
            cbGerarTituloParcela.Enabled = !somenteLeitura;
        }

        private void ImprimirRelatorioDevolucao()
        {
            // P_Orc carries CodigoOrcamento, which is positive only once the return is linked to
            // an order, into the NFPDEvolucao.fp3 report.
            var dadosRelatorio = new GerarRelatorioArgs
            {
                Titulo = "Devolução",
                Parametros = new List<ParamRel>()
                {
                    new ParamRel { Nome = "P_Orc", Valor = _devolucao.CodigoOrcamento }
                }
            };
            _controllerRelatorio.ImprimirNota("NFPDEvolucao.fp3", dadosRelatorio);
        }

        private void RealizarImpressao()
        {
            try
            {
                // Runs ImprimirNotaFiscal through ExecuteDesignEditable with this error text.
                this.ExecuteDesignEditable(new Action(this.ImprimirNotaFiscal), "Erro ao Imprimir Pedido");
            }
            catch (Exception exception)
            {
                // An exception that still reaches here unlocks the form and is logged under the
                // class name.
                DefinirSomenteLeitura(false);
                LogManager.RegistrarLogErro(this._nomeClasse, exception.Message);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            RealizarImpressao();
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Ignore applies to rows rejected in gridView1_ValidateRow, so the grid does not show
            // its default error message box for them.
            e.ExceptionMode = ExceptionMode.Ignore;
        }
    }
}
