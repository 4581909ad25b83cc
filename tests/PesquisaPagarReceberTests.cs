using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class PesquisaPagarReceberTests
    {
        // Financeiro > Contas a Receber: choosing "this month" in the receivables search's period box fills the two
        // date edits with the month's first and last day and locks them (OnPeriodChanged on cmbFiltroData).
        [Fact]
        public void Receivables_search_period_box_sets_the_month_dates()
        {
            BancoGestor.Criar();
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            try
            {
                using (var principal = new frmPrincipal())
                {
                    principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Contas a Receber").PerformClick();
                    var pesquisa = principal.MdiChildren.Single();
                    var periodo = (ComboBoxEdit)pesquisa.Controls.Find("cmbFiltroData", true).Single();
                    var dataFinal = (DateEdit)pesquisa.Controls.Find("dateFinal", true).Single();
                    var dataInicial = (DateEdit)pesquisa.Controls.Find("dateInicial", true).Single();
                    periodo.SelectedIndex = 2;
                    var hoje = DateTime.Today;
                    Assert.Equal(new DateTime(hoje.Year, hoje.Month, 1), dataFinal.DateTime);
                    Assert.Equal(new DateTime(hoje.Year, hoje.Month, DateTime.DaysInMonth(hoje.Year, hoje.Month)), dataInicial.DateTime);
                    Assert.False(dataFinal.Enabled || dataInicial.Enabled);
                    pesquisa.Close();
                }
            }
            finally
            {
                AppInfo.Funcionario = funcionario;
            }
        }
    }
}
