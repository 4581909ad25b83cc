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
        public frmListaOrcamentoOldPar()
        {
            InitializeComponent();
            gridRegistros.Name = NomeGrid.ORCAMENTO.ToString();

            // Only rows with a zero total started after the fixed date are loaded, highest quote
            // code first.
            BuscarDadosGrid("select * from orcamentocab WHERE val_total = 0 and datahora_inicio > '2022-07-25' order by cod_orcamento desc");

            // Restoring runs after the grid is named and filled, since the saved layout is looked
            // up by that grid name.
            base.RestaurarLayout();


            // The status combo starts on the closed description; only a null value changes
            // anything in the handler below, so this assignment leaves EnforceConstraints as it
            // was.
            cmbStatus.EditValue = StatusOrcamento.FECHADO.GetEnumDescription();
        }


        private void cmbStatus_EditValueChanged(object sender, EventArgs e)
        {
            // Turning off EnforceConstraints lets the data set hold rows that break its keys or
            // rules; nothing here sets it back to true when a status is chosen again.
            if (cmbStatus.EditValue == null)
                dataSet.EnforceConstraints = false;
            else if (cmbStatus.EditValue.ToString() == StatusOrcamento.TODOS.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == StatusOrcamento.CONCLUIDO.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == StatusOrcamento.EM_ABERTO.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == StatusOrcamento.CANCELADO.GetEnumDescription())
            {
            }
            else if (cmbStatus.EditValue.ToString() == StatusOrcamento.FECHADO.GetEnumDescription())
            {
            }
        }
    }
}
