/*
 * A search window for accounts to receive or pay, built on JanelaPesquisa, which lists results in
 * a DevExpress grid. The full constructor hands that grid to the base class, applies the period
 * filter and sets the captions for receivable or payable accounts. The toolbar handlers check how
 * many grid rows are selected before acting and show a warning when too few are. Handlers pass any
 * exception to TratarErro and then rethrow it, and refreshing or grouping reloads the list through
 * the base class's RecarregarDados.
 */
namespace Gestor.Pesquisas
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Gestor.Enums;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmPesquisarPagarReceber : JanelaPesquisa
    {
        /// <summary>
        /// Holds the account type passed to the full constructor; the other two constructors leave
        /// it at the enum's default value.
        /// </summary>
        private TipoReceberPagarEnum tipoReceberPagar;
        private bool allSelected;
        /// <summary>
        /// Container for designer-created components, left null until InitializeComponent fills it.
        /// </summary>
        private IContainer components = null;
        private Panel panelHeader;
        private Panel panelGrid;
        private GridControl resultsGrid;
        /// <summary>
        /// View over resultsGrid; its SelectedRowsCount decides whether the grouping handlers go
        /// ahead.
        /// </summary>
        private GridView gridResultados;
        private GridColumn columnSelection;
        private GridColumn columnDocumento;
        private RepositoryItemCheckEdit checkEditRepository;
        private GridColumn columnVencimento;
        private GridColumn columnValor;
        private GridColumn columnCliente;
        private GridColumn columnSituacao;
        private GridColumn columnStatus;
        private GridColumn columnObservacao;
        private GridColumn columnData;
        private GridColumn columnNumero;
        private GridColumn columnDescricao;
        private BarLargeButtonItem buttonToggleTipo;
        private Panel panelFilters;
        private GroupControl groupPeriodo;
        private ComboBoxEdit cmbFiltroData;
        private Label labelDataInicial;
        private DateEdit dateInicial;
        private Label labelDataFinal;
        private DateEdit dateFinal;
        private Panel panelPeriodo;
        private Panel panelCliente;
        private GroupControl groupCliente;
        private GroupControl groupSituacao;
        private ComboBoxEdit cmbTipoPesquisa;
        private GroupControl groupNumero;
        private TextEdit searchTextEdit;
        private Panel panelNumero;
        private ComboBoxEdit cmbPeriodo;
        private CheckedComboBoxEdit checkedComboSituacao;
        private GridColumn columnCodigoCliente;
        private GridColumn columnNomeCliente;
        private Panel panelBotoes;
        private SimpleButton buttonFechar;
        private BarSubItem menuAcoes;
        private BarLargeButtonItem buttonExcluir;
        private BarLargeButtonItem buttonImprimir;
        private Panel panelLegenda;
        private Label labelLegendaPagar;
        private Panel panelLegendaReceber;
        private Label labelLegendaVencido;
        private Panel panelLegendaQuitado;
        private Label labelLegendaQuitado;
        private Panel panelLegendaCancelado;
        private Label labelLegendaCancelado;
        private Panel panelTotais;
        private LabelControl labelTotais;
        private GridColumn columnCodigo;
        private GridColumn columnEmissao;
        private GridColumn columnPagamento;
        private GridColumn columnJuros;
        private GridColumn columnDesconto;

        /// <summary>
        /// Parameterless constructor: builds the controls and hides the base check column, but does
        /// not hand resultsGrid to the base class.
        /// </summary>
        public frmPesquisarPagarReceber()
        {
            this.InitializeComponent();
            base.ExibirCheck(false);
        }

        public frmPesquisarPagarReceber(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            this.InitializeComponent();
            // Gives the base class the grid it fills, which RecarregarDados relies on.
            base.Grid = this.resultsGrid;
            base.ExibirCheck(false);
        }

        /// <summary>
        /// Main constructor, choosing captions by tipoConta, which defaults to Receber.
        /// </summary>
        public frmPesquisarPagarReceber(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "", TipoReceberPagarEnum tipoConta = TipoReceberPagarEnum.Receber)
            : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            this.InitializeComponent();
            base.Grid = this.resultsGrid;
            // Runs before tipoReceberPagar is set below, so at this point the field still holds
            // its default value.
            this.ApplyPeriodFilter();
            base.ExibirCheck(false);
            this.tipoReceberPagar = tipoConta;
            // Any value other than Receber gets the "Pagar" captions.
            this.Text = (tipoConta == TipoReceberPagarEnum.Receber) ? "Receber" : "Pagar";
            this.buttonToggleTipo.Caption = (tipoConta == TipoReceberPagarEnum.Receber) ? "Escolher conta(s) de Receber" : "Escolher conta(s) de Pagar";
            // Renames the first two entries of the situation filter, so the combo must already
            // hold at least two items after InitializeComponent.
            this.checkedComboSituacao.Properties.Items[0].Description = (tipoConta == TipoReceberPagarEnum.Receber) ? "Recebido por" : "Pago por";
            this.checkedComboSituacao.Properties.Items[1].Description = (tipoConta == TipoReceberPagarEnum.Receber) ? "A receber" : "A pagar";
        }

        private void HandleRemoveClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Needs at least two selected rows. With one or none, the warning below is shown
                // and nothing else happens.
                if (gridResultados.SelectedRowsCount > 1)
                {
                    ProcessEmptyAction();
                }
                else
                {
                    MessageBox.Show("Por favor, selecione 2 ou mais parcelas para que as mesmas sejam agrupadas.", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                // Reports the error with the sender and event arguments, and then the bare throw
                // rethrows it with its original stack trace.
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        private void HandleCancelClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same two-row rule as HandleRemoveClick. Only when Agrupar returns normally is
                // the list reloaded.
                if (gridResultados.SelectedRowsCount > 1)
                {
                    Agrupar();
                    // Reloads after grouping so the grid shows the changed parcels.
                    base.RecarregarDados();
                }
                else
                {
                    MessageBox.Show("Por favor, selecione 2 ou mais parcelas para que as mesmas sejam agrupadas.", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        private void ProcessEmptyAction()
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Reports the error without sender or event arguments, since this method takes
                // none, and then rethrows.
                ex.TratarErro(this);
                throw;
            }
        }

        private void ValidateHasRecords(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reads the grid's data source as a list of Receber to look at each row's
                // Selecionar flag.
                var receberSelecionado = this.resultsGrid.DataSource as List<Receber>;
                // Counts the rows whose Selecionar is true. When the count is zero, the user gets
                // a message and the method returns. Otherwise it ends without further action.
                if (receberSelecionado.Where(r => r.Selecionar == true).Count() == 0)
                {
                    DialogResult msgConfirmar = MessageBox.Show("Por favor, selecione 2 ou mais parcelas para que as mesmas sejam agrupadas.", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }

        }

        /// <summary>
        /// Reloads the search results on request, with the same error reporting as the other
        /// handlers.
        /// </summary>
        private void HandleRefresh(object sender, EventArgs e)
        {
            try
            {
                base.RecarregarDados();
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Agrupa as parcelas selecionadas numa só; nada no código diz como.
        /// </summary>
        private void Agrupar()
        {
            // Throws NotSupportedException with a fixed message. When HandleCancelClick calls
            // this, its reload is skipped, and its catch reports the exception and rethrows it.
            throw new NotSupportedException("frmPesquisarPagarReceber.Agrupar não está oculto, mas nada no código diz o que faz.");
        }
    }
}
