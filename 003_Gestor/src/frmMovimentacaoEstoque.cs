/*
 * A stock-movement form built on DevExpress controls, with NHibernate reads through the Sessao
 * session. The constructor builds the designer controls, passes the form and message texts to the
 * base-form helpers, configures the grid, category lookup and numeric inputs, and defaults the
 * holder date to thirty days back. LoadProducts, LoadHolders and LoadTitles each run one query and
 * assign the result to a BindingSource, so controls bound to those sources show the returned rows.
 * Each loader logs any exception with the form as context and then rethrows it, leaving the
 * previous data source in place.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;

using Gestor.Modelos;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Gestor
{
    public partial class frmMovimentacaoEstoque : Padrao.JanelaPadrao
    {
        private bool isLoading = false;
        /// <summary>
        /// Holds the result of the last successful LoadProducts run; the same list instance is
        /// assigned to productBindingSource, so both refer to one collection.
        /// </summary>
        private IList<Gestor.Modelos.Produto> productList;
        private System.ComponentModel.IContainer components;
        private Label labelProduct;
        private ComboBoxEdit comboMovementType;
        private Label labelMovementType;
        private SearchLookUpEdit correntistaLookUp;
        private GridView productLookupView;
        private DateEdit dateMovement;
        private Label labelMovementDate;
        private Label labelQuantity;
        private TextEdit textQuantity;
        private Label labelUnitValue;
        private TextEdit textUnitValue;
        /// <summary>
        /// Data source for product lookups, filled by LoadProducts.
        /// </summary>
        private BindingSource productBindingSource;
        /// <summary>
        /// Data source for holder lookups, filled by LoadHolders with active suppliers only.
        /// </summary>
        private BindingSource holderBindingSource;
        private BarLargeButtonItem buttonSaveMovement;
        private GridColumn columnProductCode;
        private Panel panelFilter;
        private GroupControl groupMovements;
        private GridControl gridMovements;
        private GridView gridView;
        private GridColumn columnMovementId;
        private GridColumn colQuantity;
        private GridColumn colSelected;
        private GridColumn columnMovementQuantity;
        private GridColumn colDiscountPercent;
        private GridColumn colTotal;
        private GridColumn colCost;
        private Panel panelDetails;
        private Label labelDetailCode;
        private TextEdit referenceText;
        private Label labelDetailName;
        private TextEdit textDetailName;
        private Label labelDetailBarcode;
        private TextEdit textDetailBarcode;
        private Label labelDetailUnit;
        private TextEdit textChaveAcesso;
        private Label labelDetailStock;
        private TextEdit textDetailStock;
        private Label labelDetailMinimum;
        private TextEdit textDetailMinimum;
        private Label labelDetailCategory;
        private SearchLookUpEdit itemSearch;
        private GridView supplierLookupView;
        private GridColumn colUnitPrice;
        private GridColumn colAmount;
        private RepositoryItemCheckEdit repositoryActiveCheck;
        private GridColumn columnProdutoDescricao;
        private Panel panelSupplier;
        private Label labelSupplierTitle;
        private BarLargeButtonItem buttonEditMovement;
        private SimpleButton buttonSearch;
        private CheckEdit checkIncludeInactive;
        private Label labelFilterDescription;
        private TextEdit textFilterDescription;
        private GridColumn columnFilterCode;
        private GridColumn columnFilterName;
        private XtraTabControl detailTabs;
        private XtraTabPage itemsTabPage;
        private XtraTabPage configTabPage;
        private GroupControl groupHeader;
        private TextEdit inputTextEdit;
        private Label labelHeaderCode;
        private Label labelHeaderName;
        private TextEdit textHeaderName;
        private Label labelHeaderOrigin;
        private TextEdit textHeaderOrigin;
        private Label labelHeaderDestination;
        private TextEdit textHeaderDestination;
        private Label labelHeaderReference;
        private TextEdit textHeaderReference;
        private Label labelHeaderNumber;
        private TextEdit textHeaderNumber;
        private Label labelHeaderValue;
        private TextEdit textHeaderValue;
        private Label labelHeaderNotes;
        private TextEdit textHeaderNotes;
        private Label labelHeaderTitle;
        private TextEdit textHeaderTitle;
        private Label labelHeaderSeries;
        private TextEdit textHeaderSeries;
        private Label labelHeaderUnit;
        private TextEdit textHeaderUnit;
        private Label labelHeaderCost;
        private TextEdit textHeaderCost;
        private Label labelHeaderPrice;
        private TextEdit textHeaderPrice;
        private Label labelHeaderTax;
        private TextEdit textHeaderTax;
        private Label labelHeaderDiscount;
        private TextEdit textHeaderDiscount;
        private Label labelHeaderTotal;
        private TextEdit textHeaderTotal;
        private Label labelHeaderBalance;
        private BarLargeButtonItem buttonPrint;
        private XtraTabPage tabPageItems;
        private GridControl gridItems;
        private GridView itemsView;
        private GridColumn columnItemSequence;
        private GridColumn columnItemProduct;
        private GridColumn columnItemAmount;
        private GridColumn columnItemTotal;
        private Label labelHolder;
        private LookUpEdit lookUpHolder;
        private TextEdit textHolderCode;
        private Label labelHolderCode;
        private Label labelHolderDate;
        private DateEdit dateHolder;
        private SimpleButton buttonHolderSearch;
        /// <summary>
        /// Data source for title lookups, filled by LoadTitles with every Titulo row.
        /// </summary>
        private BindingSource titleBindingSource;
        private Label labelTitleCode;
        private Label labelTitleName;
        private Label labelTitleDate;
        private Label labelTitleValue;
        private Label labelTitleStatus;
        private Label labelTitleNotes;
        private CheckEdit checkTitleOpen;
        private Panel panelTitle;
        private LookUpEdit lookUpCategory;
        private GridColumn columnCategoryName;
        private TextEdit textCategoryDescription;
        private Label labelCategory;
        private GroupBox groupObservations;
        private Label labelObservations;
        private Panel panelObservations;
        private Panel panelFooter;
        private MemoEdit memoObservations;
        private Label labelMemo;
        private ComboBoxEdit comboBoxStatus;
        private BarSubItem menuExport;
        private BarLargeButtonItem buttonExport;
        private Label labelComboStatus;
        private ComboBoxEdit actionCombo;
        private Label labelReason;
        private DateEdit dateEmissao;
        private Label labelStart;
        private DateEdit dateEnd;
        private GridColumn columnDateValue;
        /// <summary>
        /// Repository items are shared editor settings, so configuring one in the constructor
        /// affects every grid cell that uses it.
        /// </summary>
        private RepositoryItemTextEdit repositoryQuantityEdit;
        private RepositoryItemTextEdit repositoryValueEdit;
        private RepositoryItemTextEdit repositoryCodeEdit;
        private SearchLookUpEdit searchTitle;
        private BindingSource bindingItens;
        private GridView titleLookupView;
        private GridColumn columnTitleCode;
        private GridColumn columnTitleName;
        private GridColumn columnTitleValue;
        private TextEdit textSearchTitle;
        private Label labelSearchTitle;
        private TextEdit textSearchCode;
        private Label labelSearchCode;
        private TextEdit textSearchValue;
        private Label labelSearchValue;
        private Label labelSearchNotes;
        private MemoEdit memoSearchNotes;
        private PopupMenu gridPopupMenu;
        private BarButtonItem menuItemDelete;
        private TextEdit textDetailSeries;
        private Label labelDetailSeries;
        private TextEdit textDetailOrigin;
        private Label labelDetailOrigin;
        private TextEdit textDetailDestination;
        private Label labelDetailDestination;
        private ComboBoxEdit comboDetailType;
        private ComboBoxEdit comboDetailStatus;
        private Label labelDetailStatus;
        private RepositoryItemTextEdit repositoryDetailEdit;
        private GridColumn columnDetailDescription;
        private RepositoryItemTextEdit repositoryDetailNotesEdit;
        private GridColumn columnDetailStatus;
        private RepositoryItemLookUpEdit repositoryDetailLookup;
        private RepositoryItemTextEdit repositoryDetailValueEdit;
        private RepositoryItemTextEdit repositoryDetailTotalEdit;
        private RepositoryItemTextEdit repositoryDetailCostEdit;
        private RepositoryItemTextEdit repositoryDetailTaxEdit;

        /// <summary>
        /// Builds the form and applies validation, grid, lookup and input settings; no data is
        /// queried here.
        /// </summary>
        public frmMovimentacaoEstoque()
        {
            // Must run first, because every following call reads controls that InitializeComponent
            // creates, and those fields are null until it does.
            InitializeComponent();
            // Both helpers receive the form itself and a message string; the order of these two
            // calls matches their order in the source.
            vSE_VAZIO(this, "Valor de Frete Diferente de Zero.");
            vSE_MAIOR_QUE_ZERO(this, "Número do NF-e com caracteres inválidos (zero, letras e espaços)!");
            vConfigurarGrid(gridView);
            vConfigurarLookUp(lookUpCategory);
            // The holder code box gets the digits-only helper with the value 10.
            vSomenteNumeros(textHolderCode, 10);

            // Numeric input is set up on the repository items rather than on single cells. Only
            // repositoryValueEdit gets the monetary format; the other seven items share the
            // decimal format from the same configuration.
            vRetornarApenasNumerosEVirgula(repositoryCodeEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryDetailEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryQuantityEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryValueEdit, AppInfo.Configuracao.FormatoMonetario);
            vRetornarApenasNumerosEVirgula(repositoryDetailValueEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryDetailTotalEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryDetailCostEdit, AppInfo.Configuracao.FormatoDecimal);
            vRetornarApenasNumerosEVirgula(repositoryDetailTaxEdit, AppInfo.Configuracao.FormatoDecimal);

            // DateTime.Now carries the time of day, so opening the form at 14:00 sets a value
            // thirty days earlier, also at 14:00, not at midnight.
            dateHolder.EditValue = DateTime.Now.AddDays(-30);
        }

        /// <summary>
        /// Queries products and binds them to productBindingSource; on failure neither productList
        /// nor the binding source is changed.
        /// </summary>
        private void LoadProducts ()
        {
            try 
            {
                // The criteria keep rows where Inativo is false and Classificacao is not equal to
                // "Servico". In SQL, NOT (Classificacao = 'Servico') is unknown when Classificacao
                // is null, so products with a null classification are excluded as well. The two
                // aliases use left outer joins, so products without a Tipo or Referencia are still
                // returned; an inner join would drop them. List runs the query at once and returns
                // a materialized list.
                productList = Sessao.CreateCriteria<Gestor.Modelos.Produto>().
                Add(Expression.Eq("Inativo", false)).
                Add(Restrictions.Not(Restrictions.Eq("Classificacao", "Servico"))).
                CreateAlias("Tipo", "Tipo", NHibernate.SqlCommand.JoinType.LeftOuterJoin).
                CreateAlias("Referencia", "Referencia", NHibernate.SqlCommand.JoinType.LeftOuterJoin).List<Gestor.Modelos.Produto>();

                // The same list object that productList holds becomes the data source, so changes
                // made to one are visible through the other.
                productBindingSource.DataSource = productList;
            } catch (Exception ex) {
                // The form is passed as context so the log entry can be linked to this window.
                Funcoes.CriarLogDeErro(ex, this);
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // must handle the failure.
                throw;
            }
        }

        /// <summary>
        /// Binds active supplier holders to holderBindingSource, logging and rethrowing on failure.
        /// </summary>
        private void LoadHolders()
        {
            try 
            {
                // QueryOver turns the lambda into SQL conditions, so only rows with Inativo false
                // and Fornecedor true are returned. A holder that is active but not a supplier is
                // left out.
                holderBindingSource.DataSource = Sessao.QueryOver<Gestor.Modelos.Correntista>().
                    Where(e => !e.Inativo && e.Fornecedor).
                    List<Gestor.Modelos.Correntista>();
            }
            catch (Exception ex) 
            {
                // Logged with the form as context before rethrowing, like the other loaders.
                Funcoes.CriarLogDeErro(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Binds every Titulo to titleBindingSource with no filter or ordering, so the row count
        /// grows with the table.
        /// </summary>
        private void LoadTitles()
        {
            try
            {
                // List runs the query immediately; the whole table is read into memory before
                // binding.
                titleBindingSource.DataSource = Sessao.QueryOver<Gestor.Modelos.Titulo>().List<Gestor.Modelos.Titulo>();
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow pattern, so a failed load leaves titleBindingSource with
                // its previous data source.
                Funcoes.CriarLogDeErro(ex, this);
                throw;
            }
        }
    }
}
