/*
 * Reacts to a change in the status combo by comparing the selected value's text with the
 * description of each status enum value. Only a cleared selection changes anything, by turning off
 * constraint enforcement on the form's data set.
 */
using System;
using System.Linq;
using Combo = Gestor.Repositorio.Combo;
using DevExpress.XtraPrinting;
using Dapper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using DFe.Utils;
using DevExpress.XtraGrid;

namespace Gestor.Listagens
{
    public partial class frmListaOrcamentoOldPar : ListaPadrao
    {
        private void cmbStatus_EditValueChanged(object sender, EventArgs e)
        {
            // Null is tested first, so the ToString calls in the later branches never run on a
            // null value; the matching status branches leave the data set unchanged.
            if (cmbStatus.EditValue == null)
                dataSet.EnforceConstraints = false;
            else if (cmbStatus.EditValue.ToString() == Enums.StatusOrcamentoEnum.TODOS.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == Enums.StatusOrcamentoEnum.Concluido.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == Enums.StatusOrcamentoEnum.EM_ABERTO.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == Enums.StatusOrcamentoEnum.Cancelado.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == Enums.StatusOrcamentoEnum.Fechado.GetEnumDescription())
            {
            }
        }
    }
}
