/*
 * Supporting logic for a DevExpress stock-movement item window, covering fiscal rules and
 * adjustment rows. Changing the movement type resolves the tax movement type and the rule for the
 * customer's state, then fills the nature of operation and the tax description and binds the
 * fiscal rule matching that description. Changing an adjustment row's type evaluates that type's
 * formulas against the same movementItem to fill the row's other cells. Both handlers read
 * movementItem, so it must be set before they fire.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Gestor.Padrao;


namespace Gestor
{
    public partial class frmMovimentacaoEstoqueItemComplementar : JanelaSemDados
    {
        private void OnTipoMovimentacaoChanged(object sender, EventArgs e)
        {
            // Validation failures are thrown as ExcecaoPersonalizada and land here as a warning
            // box. Fields filled before the failing step keep their new values.
            try
            {
                // A bound editor may hold DBNull instead of null, so both count as no selection.
                if (this.lookUpMovementType.EditValue == null || this.lookUpMovementType.EditValue == DBNull.Value)
                {
                    throw new ExcecaoPersonalizada("Informe o Tipo de Movimentação primeiro!");
                }

                // If the selected value is not a TipoMovimentacao, the as cast passes null.
                TributoTipoMovimentacao tipoMovto = MovimentacaoEstoqueTipoDAO.DI.BuscarPorID(this.movementItem.MovimentacaoEstoque.MovimentacaoEstoqueTipoID, this.lookUpMovementType.EditValue as TipoMovimentacao);
                if (tipoMovto == null)
                {
                    throw new ExcecaoPersonalizada("Não foi possível buscar o Tipo de Movimentação Selecionado!");
                }


                // The rule is chosen per tax movement type and the customer's state.
                TributoTipoMovimentacaoRegra regra = TributoTipoMovimentacaoRegraDAO.DI.Buscar(tipoMovto, this.movementItem.MovimentacaoEstoque.Cliente.Estado, true);
                if (regra == null)
                {
                    throw new ExcecaoPersonalizada("Não foi possível identificar a regra fiscal desta movimentação!");
                }

                this.searchLookUpNature.EditValue = regra.NaturezaOperacaoID;
                this.textEditTributo.Text = regra.Descricao;

                // The query matches RegraDaRegra against the description written just above, so
                // the text box carries the link. UniqueResult yields one object, null when none
                // matches, and throws if several match.
                this.bindingFiscalItems.DataSource = GestorDao.CurrentSession.CreateCriteria<RegraFiscal>()
                                                                        .Add(Restrictions.Eq("RegraDaRegra", this.textEditTributo.Text))
                                                                        .SetCacheable(true)
                                                                        .UniqueResult<RegraFiscal>();


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Movimentação de itens no estoque", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnAjusteCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Setting the other cells raises this event again for those columns; this check keeps
            // those calls from recursing.
            if (e.Column == this.columnAjusteTipo)
            {
                // A cell holding another type, or nothing, leaves the row unchanged.
                AjusteFiscalItemTipo itemSelecionado = this.gridViewAjustes.GetRowCellValue(e.RowHandle, e.Column) as AjusteFiscalItemTipo;

                if (itemSelecionado != null)
                {
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnCodigo, UtilsFiscal.AvaliarFormula(itemSelecionado.Codigo, this.movementItem));
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnObservacao, UtilsFiscal.AvaliarFormula(itemSelecionado.Codigo, this.movementItem));
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnFiscalDescription, itemSelecionado.Descricao);
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnBase, UtilsFiscal.AvaliarFormula(itemSelecionado.Base, this.movementItem));
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnFiscalBase, UtilsFiscal.AvaliarFormula(itemSelecionado.BaseCalculo, this.movementItem));
                    this.gridViewAjustes.SetRowCellValue(e.RowHandle, this.columnFiscalTax, UtilsFiscal.AvaliarFormula(itemSelecionado.Aliquota, this.movementItem));
                }
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        private void OnFormClosed(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class is
            // always called.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
