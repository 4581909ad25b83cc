/*
 * Builds a dashboard panel that sums money received and paid today and within a chosen period, and
 * lists the active current accounts. The constructor creates four view models, resolves the
 * default "today" period and binds each view model to one hosted WPF control.
 * AtualizarDadosFiltroPeriodo stores the resolved date range in _retornoFiltroPeriodo, relabels
 * the period dropdown and can trigger a screen refresh. LoadDataAsync reads that shared range to
 * fill its SQL parameters, then returns the four sums and the accounts in one anonymous object.
 */
using Dapper;
using DevExpress.XtraEditors;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Widgets
{
    [Widget(Nome = "Resumo financeiro", Cor = "AntiqueWhite")]
    public partial class WidgetFinanceiro : XtraUserControl, IWidget
    {
        /// <summary>
        /// A single connection from Db.GetConnection, reused by both total queries in
        /// LoadDataAsync.
        /// </summary>
        private readonly IDbConnection _cnn;
        private readonly CRUDController _crudController;
        private RetornoFiltroPeriodo _retornoFiltroPeriodo;
        /// <summary>
        /// Each view model holds a caption and a pack URI icon, and the constructor sets each one
        /// as the DataContext of one WPF control.
        /// </summary>
        private WidgetFinanceiroViewModel _itemEntradaHoje;
        private WidgetFinanceiroViewModel _itemEntradaAnteriorPeriodo;
        private WidgetFinanceiroViewModel _itemSaidaHoje;
        private WidgetFinanceiroViewModel _itemSaidaPeriodo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private System.Windows.Forms.Panel panel1;
        private DropDownButton dropDownButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private PanelControl panelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private PanelControl panelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WidgetFinanceiroWPF _wpfWidgetItemVendasHoje;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private WidgetFinanceiroWPF _wpfWidgetItemVendasAnterioresPeriodo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Integration.ElementHost elementHost3;
        private WidgetFinanceiroWPF _wpfWidgetItemCapitalEmpresa;
        private System.Windows.Forms.Integration.ElementHost elementHost4;
        private WidgetFinanceiroWPF _wpfWidgetItemAssistenciasNoPeriodo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        public WidgetFinanceiro()
        {
            _cnn = Db.GetConnection();
            _crudController = new CRUDController();

            _itemEntradaHoje = new WidgetFinanceiroViewModel
            {
                Nome = "ENTRADA HOJE",
                ImagemUrl = "pack://application:,,,/Plugin.BalcaoAssistenciaTecnica;component/Icons/icone_hoje.png"
            };

            _itemEntradaAnteriorPeriodo = new WidgetFinanceiroViewModel
            {
                Nome = "ENTRADA PERÍODO ANTERIOR",
                ImagemUrl = "pack://application:,,,/Plugin.BalcaoAssistenciaTecnica;component/Icons/icone_anterior.png"
            };

            _itemSaidaHoje = new WidgetFinanceiroViewModel
            {
                Nome = "SAÍDA HOJE",
                ImagemUrl = "pack://application:,,,/Plugin.BalcaoAssistenciaTecnica;component/Icons/icone_saida.png"
            };

            _itemSaidaPeriodo = new WidgetFinanceiroViewModel
            {
                Nome = "SAÍDA PERÍODO ATUAL",
                ImagemUrl = "pack://application:,,,/Plugin.BalcaoAssistenciaTecnica;component/Icons/icone_periodo.png"
            };

            // InitializeComponent creates dropDownButton1 and the hosted WPF controls, so the
            // period refresh and the DataContext assignments must come after it.
            InitializeComponent();
            // Starts on today's period and refreshes the screen right away.
            AtualizarDadosFiltroPeriodo(TipoPeriodoEnum.Hoje);

            // Each view model is paired with one control. For example, the "SAÍDA HOJE" model goes
            // to _wpfWidgetItemCapitalEmpresa.
            _wpfWidgetItemVendasHoje.DataContext = _itemEntradaHoje;
            _wpfWidgetItemVendasAnterioresPeriodo.DataContext = _itemEntradaAnteriorPeriodo;
            _wpfWidgetItemCapitalEmpresa.DataContext = _itemSaidaHoje;
            _wpfWidgetItemAssistenciasNoPeriodo.DataContext = _itemSaidaPeriodo;
        }

        /// <summary>
        /// Passing atualizarTela as false updates the stored range and the dropdown caption without
        /// redrawing the screen.
        /// </summary>
        private void AtualizarDadosFiltroPeriodo(TipoPeriodoEnum tipoPeriodo, bool atualizarTela = true)
        {
            _retornoFiltroPeriodo = FilterPeriodDAO.RetornarDadosPeriodo(tipoPeriodo);
            // The caption comes from the description of the period type that the lookup returned,
            // not the one requested.
            dropDownButton1.Text = EnumHelper.GetDescription(_retornoFiltroPeriodo.TipoPeriodo);

            if (atualizarTela)
                this.SafeInvoke(() => AtualizarTela());
        }

        /// <summary>
        /// Runs both total queries and the account lookup synchronously on the caller's thread and
        /// packages the results.
        /// </summary>
        public object LoadDataAsync()
        {
            // The caller sees these zero defaults when no period is set, but the accounts are
            // still loaded.
            decimal totalEntradaHoje = 0;
            decimal totalEntradaAnteriorPeriodo = 0;
            decimal totalSaidaHoje = 0;
            decimal totalSaidaPeriodo = 0;

            IEnumerable<ContaCorrente> _contasCorrente;

            if (_retornoFiltroPeriodo != null)
            {
                // Each scalar subquery yields one column of a single row. TotalHoje sums
                // receivables paid today, whatever the period. TotalPeriodo sums receivables due
                // between the range bounds that have been paid. The inner join drops receivables
                // without a matching payment method. For example, 50 paid today but due last month
                // counts in TotalHoje only.
                string queryTotalEntradas = @"SELECT
                                                (SELECT SUM(cr.valor)
	                                                FROM contareceber cr
		                                                INNER JOIN formapagamento fp ON fp.id = cr.idformapagamento 
	                                                WHERE date(cr.DataPagamento) = CURDATE()) TotalHoje,
                                                (SELECT SUM(cr.valor)
	                                                FROM contareceber cr
		                                                INNER JOIN formapagamento fp ON fp.id = cr.idformapagamento
	                                                WHERE cr.datavencimento BETWEEN @DataInicio AND @DataFinal
		                                                AND cr.datapagamento is not null) TotalPeriodo";

                dynamic entradas = _cnn.Query<dynamic>(queryTotalEntradas, _retornoFiltroPeriodo).SingleOrDefault();

                // SUM over no rows is NULL, so the coalesce turns an empty day or period into 0.
                totalEntradaHoje = entradas.TotalHoje ?? 0m;
                totalEntradaAnteriorPeriodo = entradas.TotalPeriodo ?? 0m;

                // Same shape as the inflow query, but both totals keep only payments made through
                // methods with baixacaixa = 1. A payable of 100 paid today with baixacaixa = 0
                // adds nothing.
                string queryTotalSaidas = @"SELECT
                                                (SELECT SUM(cp.valor)
	                                                FROM contapagar cp
		                                                INNER JOIN formapagamento fp ON fp.id = cp.idformapagamento
                                                    WHERE cp.datapagamento is not null
		                                                AND date(cp.datapagamento) = CURDATE()
		                                                AND fp.baixacaixa = 1) TotalHoje,
                                                (SELECT SUM(cp.valor)
	                                                FROM contapagar cp
		                                                INNER JOIN formapagamento fp ON fp.id = cp.idformapagamento
	                                                WHERE cp.datavencimento BETWEEN @DataInicio AND @DataFinal 
	                                                    AND cp.datapagamento is not null
	                                                    AND fp.baixacaixa = 1) TotalPeriodo";

                dynamic saidas = _cnn.Query<dynamic>(queryTotalSaidas, _retornoFiltroPeriodo).SingleOrDefault();

                totalSaidaHoje = saidas.TotalHoje ?? 0m;
                totalSaidaPeriodo = saidas.TotalPeriodo ?? 0m;
            }

            // Loads the active current accounts in id order, whether or not a period is set.
            _contasCorrente = _crudController.GetAll<ContaCorrente>(@"SELECT * 
                                                                     FROM contacorrente
                                                                     WHERE ativo = 1 ORDER BY id ASC");

            // Members of the anonymous object keep the local variable names, including
            // _contasCorrente. Whatever reads this result must use those exact names.
            return new
            {
                totalEntradaHoje,
                totalEntradaAnteriorPeriodo,
                totalSaidaHoje,
                totalSaidaPeriodo,
                _contasCorrente
            };
        }
    }
}
