/*
 * Backs a Windows Forms screen for a service order, keeping the order currently held by bsDados
 * together with its equipment data entries. The load methods fill binding sources with lookup
 * lists: every status, active clients, active employees and every equipment type.
 * SaveEquipmentData copies each vertical grid row's value back into the entity stored in that
 * row's Tag, while AddEquipmentItems creates new entries copied from a given list. Both act only
 * when bsDados has a current order, and every query and save goes through the dados property.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using NFe.Classes;
using NFe.Utils;
using NFe.Utils.NFe;
using System.Collections.Generic;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using NHibernate.Transform;
using NHibernate;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;

namespace Gestor
{
    public partial class frmOrdemServico : Gestor.Padrao.JanelaPadrao
    {
        private Gestor.Modelos.Produto currentProduct;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label titleLabel;
        private DevExpress.XtraEditors.GroupControl detailsGroup;
        private System.Windows.Forms.Label searchLabel;
        private DevExpress.XtraEditors.SearchLookUpEdit productLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView productGridView;
        private System.Windows.Forms.Label productCodeLabel;
        private DevExpress.XtraEditors.TextEdit productCodeEdit;
        private System.Windows.Forms.Label productNameLabel;
        private DevExpress.XtraEditors.GroupControl equipmentGroup;
        private System.Windows.Forms.Label statusLabel;
        private DevExpress.XtraEditors.LookUpEdit statusLookup;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage generalTab;
        private DevExpress.XtraTab.XtraTabPage equipmentTab;
        private System.Windows.Forms.Label problemLabel;
        private DevExpress.XtraEditors.MemoEdit problemMemo;
        private System.Windows.Forms.Label observationLabel;
        private DevExpress.XtraEditors.MemoEdit observationMemo;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Panel footerPanel;
        private DevExpress.XtraEditors.TextEdit priceEdit2;
        private System.Windows.Forms.Label discountLabel;
        private DevExpress.XtraEditors.TextEdit discountEdit;
        private System.Windows.Forms.Label totalLabel;
        private DevExpress.XtraEditors.TextEdit descriptionEdit;
        private System.Windows.Forms.Label taxLabel;
        private DevExpress.XtraEditors.TextEdit priceEdit;
        private System.Windows.Forms.Label warrantyLabel;
        private System.Windows.Forms.Label technicianLabel;
        private System.Windows.Forms.Label openingLabel;
        private System.Windows.Forms.Label closingLabel;
        /// <summary>
        /// Receives every OrdemServicoStatus in LoadStatuses, with no filter applied.
        /// </summary>
        private System.Windows.Forms.BindingSource statusBindingSource;
        private DevExpress.XtraEditors.DateEdit openingDateEdit;
        /// <summary>
        /// Receives only active employees, as loaded by FilterEmployees.
        /// </summary>
        private System.Windows.Forms.BindingSource employeeBindingSource;
        /// <summary>
        /// Receives only active clients, as loaded by FilterClients.
        /// </summary>
        private System.Windows.Forms.BindingSource clientBindingSource;
        private DevExpress.XtraEditors.TextEdit serialNumberEdit;
        private System.Windows.Forms.Label serialNumberLabel;
        private DevExpress.XtraEditors.TextEdit brandEdit;
        private System.Windows.Forms.Label brandLabel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraGrid.GridControl equipmentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView equipmentGridView;
        private DevExpress.XtraGrid.Columns.GridColumn equipmentIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn equipmentNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn equipmentSerialColumn;
        private DevExpress.XtraGrid.Columns.GridColumn equipmentStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn equipmentDateColumn;
        private System.Windows.Forms.Panel equipmentPanel;
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Label defectLabel;
        private System.Windows.Forms.Label accessoryLabel;
        private System.Windows.Forms.Label reportLabel;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Label priorityLabel;
        private DevExpress.XtraGrid.Columns.GridColumn priorityColumn;
        private DevExpress.XtraBars.BarButtonItem saveBarButton;
        private DevExpress.XtraBars.BarButtonItem printBarButton;
        private DevExpress.XtraBars.BarButtonItem deleteBarButton;
        private DevExpress.XtraBars.BarButtonItem closeBarButton;
        private DevExpress.XtraBars.BarLargeButtonItem generateBudgetButton;
        private System.Windows.Forms.Label codeLabel;
        private DevExpress.XtraEditors.TextEdit codeEdit;
        private System.Windows.Forms.Label nameLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private System.Windows.Forms.Label cityLabel;
        private DevExpress.XtraEditors.TextEdit cityEdit;
        private System.Windows.Forms.Label phoneLabel;
        private DevExpress.XtraEditors.TextEdit phoneEdit;
        private DevExpress.XtraEditors.TextEdit emailEdit;
        private DevExpress.XtraEditors.TextEdit addressEdit;
        private System.Windows.Forms.Label addressLabel;
        private DevExpress.XtraEditors.TextEdit neighborhoodEdit;
        private System.Windows.Forms.Label neighborhoodLabel;
        private DevExpress.XtraEditors.SearchLookUpEdit employeeLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridView;
        private System.Windows.Forms.Label employeeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit stateComboBox;
        private System.Windows.Forms.Label typeLabel;
        private DevExpress.XtraEditors.SearchLookUpEdit equipmentTypeLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView equipmentTypeGridView;
        /// <summary>
        /// Receives every OrdemServicoTipoEquipamento in LoadEquipmentTypes.
        /// </summary>
        private System.Windows.Forms.BindingSource equipmentTypeBindingSource;
        /// <summary>
        /// SaveEquipmentData expects every row here to be an EditorRow whose Tag holds an
        /// OrdemServicoDadosEquipamento, and it writes each row's edited value back into that
        /// entity.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl equipmentVGrid;
        private DevExpress.XtraGrid.Columns.GridColumn vGridColumn;
        private DevExpress.XtraEditors.LabelControl hintLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraTab.XtraTabPage equipmentDetailsTab;
        private DevExpress.XtraGrid.GridControl ownerGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ownerGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ownerColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit ownerRepositoryLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView ownerLookupView;
        private DevExpress.XtraGrid.Columns.GridColumn ownerLookupColumn;
        private System.Windows.Forms.Label ownerLabel;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit ownerLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView ownerLookupGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ownerNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ownerDocumentColumn;
        private DevExpress.XtraEditors.GroupControl budgetsGroup;
        private DevExpress.XtraGrid.GridControl historyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView historyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn historyDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyUserColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyValueColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyTotalColumn;
        private System.Windows.Forms.Label historyLabel;
        private DevExpress.XtraGrid.GridControl itemsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView budgetsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn partsCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsPriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsTotalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsDiscountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsStockColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsSupplierColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsNoteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn partsDateColumn;
        private System.Windows.Forms.BindingSource partsBindingSource;
        private System.Windows.Forms.BindingSource historyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn historyLinkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn historyIdColumn;

        public frmOrdemServico()
        {
            // Must run before the handlers below are attached, because the lookups are created
            // here and would still be null before this call.
            InitializeComponent();

            // Both lookups use the same DesignHelper handler to produce their displayed text.
            statusLookup.CustomDisplayText += new CustomDisplayTextEventHandler(DesignHelper.LookUpEditTextEventHandler);
            equipmentTypeLookup.CustomDisplayText += new CustomDisplayTextEventHandler(DesignHelper.LookUpEditTextEventHandler);
            // Tag holds whatever Sistema.ObterKeyIni returns for this key path; nothing shown in
            // this class reads it back.
            Tag = Sistema.ObterKeyIni(@"OrdemServico\Paisagem");
            AccessibleDescription = "PRODUTO COM DEFEITO";
        }

        #region Gerenciamento dos dados
        /// <summary>
        /// Writes the vertical grid's edited values into the equipment entries of the current order
        /// and saves each entry, then assigns the chosen equipment type to the order.
        /// </summary>
        void SaveEquipmentData()
        {
            // Both lookups are read once before the loop. If the binding source has no current
            // order, no row is saved, and nothing here saves the order itself.
            var item = bsDados.Current as Gestor.Modelos.OrdemServico;
            // If nothing is selected, or the selected row is of another type, this is null, and
            // that null is assigned to the order inside the loop.
            var tipoEquipamento = equipmentTypeLookup.GetSelectedDataRow() as OrdemServicoTipoEquipamento;
            if (item == null)
                return;

            // The foreach casts each row to EditorRow, so a row of any other kind throws
            // InvalidCastException.
            foreach (EditorRow registro in equipmentVGrid.Rows)
            {
                // The as cast yields null when the Tag is empty or holds another type, and the
                // next line would then throw NullReferenceException.
                var dado = registro.Tag as OrdemServicoDadosEquipamento;

                // A value that is not a string, such as a number, becomes null here instead of
                // being converted to text.
                dado.ConteudoCampo = registro.Properties.Value as string;

                // The order link is set before Save so the entry is stored with its order
                // reference.
                dado.OrdemServico = item;
                this.dados.Save(dado);

                // This runs on every pass with the same value. With an empty grid it never runs,
                // so the order keeps its previous equipment type.
                item.TipoEquipamento = tipoEquipamento;
            }
        }

        /// <summary>
        /// Gives the current order a new copy of each entry in lstDados and makes tipo its
        /// equipment type. For example, a list of two entries adds two new rows to
        /// item.DadosEquipamento, and each is saved. The order is then saved as well.
        /// </summary>
        void AddEquipmentItems(List<OrdemServicoDadosEquipamento> lstDados, OrdemServicoTipoEquipamento tipo)
        {
            var item = bsDados.Current as Gestor.Modelos.OrdemServico;

            if (item != null)
            {
                // If either argument is null, no entries are added and the type is not changed,
                // but the order is still saved at the end.
                if (lstDados != null && tipo != null)
                {
                    item.TipoEquipamento = tipo;

                    foreach (var registro in lstDados)
                    {
                        // A fresh entity is built instead of reusing registro. Only
                        // DescricaoAdicional and ConteudoCampo are copied, so the source entries
                        // themselves are not modified.
                        var dadoEquip = new OrdemServicoDadosEquipamento();
                        dadoEquip.DescricaoAdicional = registro.DescricaoAdicional;
                        dadoEquip.ConteudoCampo = registro.ConteudoCampo;
                        dadoEquip.OrdemServico = item;

                        // Adding to the collection keeps the order's in-memory list in step with
                        // the saved rows. DadosEquipamento must already be a non-null collection.
                        item.DadosEquipamento.Add(dadoEquip);
                        this.dados.Save(dadoEquip);
                    }
                }

                // Runs whenever a current order exists, even when no entries were added.
                this.dados.SaveOrUpdate(item);
            }
        }
        #endregion

        #region Gerenciamento dos status
        /// <summary>
        /// Loads every status from the session, with no filter or ordering, into the status binding
        /// source.
        /// </summary>
        private void LoadStatuses()
        {
            statusBindingSource.DataSource = this.dados.QueryOver<Gestor.Modelos.OrdemServicoStatus>().List();
        }
        #endregion

        #region Gerenciamento dos correntistas/funcionários

        /// <summary>
        /// Keeps only records with Cliente set and Inativo cleared. A record flagged as both client
        /// and employee appears here and in FilterEmployees.
        /// </summary>
        private void FilterClients()
        {
            var soClientes = this.dados.QueryOver<Correntista>().
                Where(c => c.Cliente && !c.Inativo).List();
            
            clientBindingSource.DataSource = soClientes;
        }

        /// <summary>
        /// Same query as FilterClients, but on the Funcionario flag, so inactive employees are
        /// never offered.
        /// </summary>
        private void FilterEmployees()
        {
            var soFuncionarios = this.dados.QueryOver<Correntista>().
               Where(c => c.Funcionario && !c.Inativo).List();

            employeeBindingSource.DataSource = soFuncionarios;
        }
        #endregion

        /// <summary>
        /// Loads every equipment type, unfiltered, so the type lookup offers all of them.
        /// </summary>
        void LoadEquipmentTypes()
        {
            equipmentTypeBindingSource.DataSource =
                this.dados.QueryOver<OrdemServicoTipoEquipamento>().List();
        }

        /// <summary>A sessão do programa com que a tela lê e grava os dados da ordem.</summary>
        private ISession dados => SessionFactory.GetSession();
    }
}
