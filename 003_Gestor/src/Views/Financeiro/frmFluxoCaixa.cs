/*
 * Lets the user choose a period and an optional current account, then on the refresh button
 * fetches a movement summary from the finance controller. It fills six read-only total fields with
 * money-formatted values and binds the summary's entries to the grid. The account lookup is loaded
 * on form Load, and changing the account does nothing until refresh is pressed. Cell styling
 * colours the three amount columns by the sign of each value.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Gestor.Classes;
using Gestor.Controllers;
using Gestor.Controllers.Financeiro;
using Gestor.Controles;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System;

namespace Gestor.Views.Financeiro
{
    public partial class frmFluxoCaixa : JanelaSemDados
    {
        private FinanceiroController _controller = new FinanceiroController();

        public frmFluxoCaixa()
        {
            InitializeComponent();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait form opens before the query and closes in the inner finally, so a
                // controller exception still removes it before the outer catch logs only the
                // message.
                SplashScreenManager.ShowForm(this, typeof(WaitingForm1), true, true, false);
                try
                {
                    ConfigurarComponentes();
                }
                finally
                {
                    SplashScreenManager.CloseForm(false);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao abrir historico contato", ex.Message);
            }
        }
        private void ConfigurarComponentes()
        {
            // The "as int?" cast yields null when no account is selected or EditValue is not a
            // boxed int, so the controller receives null in that case.
            var resumo = _controller.GetResumoMovimento(dtpPeriodo.DataInicial, dtpPeriodo.DataFinal, cbContaCorrente.EditValue as int?);

            txtAguardandoConfirmacao.Text = resumo.TotalAguardandoConfirmacao.ToMoney(true);
            txtConciliados.Text = resumo.TotalConciliados.ToMoney(true);


            txtTotalReceber.Text = resumo.TotalReceber.ToMoney(true);
            txtTotalReceberPendente.Text = resumo.TotalReceberPendente.ToMoney(true);
            txtTotalPagar.Text = resumo.TotalPagar.ToMoney(true);
            txtTotalPagarPendente.Text = resumo.TotalPagarPendente.ToMoney(true);

            // Assigning a new data source replaces the rows from any earlier refresh.
            grdMovimentacoes.DataSource = resumo.Lancamentos;
        }

        private void cbContaCorrente_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void frmFluxoCaixa_Load(object sender, EventArgs e)
        {
            // Filling the lookup on Load means an account can be picked before the first refresh.
            cbContaCorrente.AsLookup<ContaCorrente>(Gestor.Controles.Lookup.ContaCorrente);
        }

        private void grvMovimentacoes_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(e.Column == colValor || e.Column == colConciliado || e.Column == colAguardandoConfirmacao)
            {
                // A null or non-decimal cell counts as 0, and 0 is not above zero, so it gets the
                // negative colour.
                var valor = grvMovimentacoes.GetRowCellValue(e.RowHandle, e.Column) as decimal?  ?? 0;
                if (valor > 0)
                {
                    e.Appearance.ForeColor = AppSettings.Modulo.Financeiro.MovimentoValorPositivoCor.ToColor(System.Drawing.Color.Blue);
                    e.Appearance.FontStyleDelta = AppSettings.Modulo.Financeiro.MovimentoValorPositivoCor.ToFontStyle();
                    // On the value column the configured style delta is replaced by bold.
                    if(e.Column == colValor)
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    }
                    
                } 
                else
                {
                    e.Appearance.ForeColor = AppSettings.Modulo.Financeiro.MovimentoValorNegativoCor.ToColor(System.Drawing.Color.Red);
                    e.Appearance.FontStyleDelta = AppSettings.Modulo.Financeiro.MovimentoValorNegativoCor.ToFontStyle();
                    if (e.Column == colValor)
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                    }
                }
            }
            
        }
    }
}
