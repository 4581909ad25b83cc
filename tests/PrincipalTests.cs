using System;
using System.Linq;
using DevExpress.XtraBars;
using Gestor;
using Gestor.Infrastructure.Bootstrap;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class PrincipalTests
    {
        // Program.Iniciar's licence step: the licence server refuses, the program is locked and Iniciar stops there.
        // Behind that check, the main window as Program makes it (not shown: its Load reads the favourites through
        // hidden calls), whose "Financeiro > Contas a Receber" item opens the receivables search inside it.
        [Fact]
        public void Refused_licence_stops_the_start_and_behind_it_the_main_menu_opens_the_receivables_search()
        {
            BancoGestor.Criar();
            var licenca = new LicenseBootstrapper("12345678000199");
            licenca.Executar(null);
            Assert.True(licenca.DeveAbortar);
            Assert.True(Protecao.Bloqueado);

            // The unsaved employee is put back afterwards: orders saved later take AppInfo.Funcionario (OrcamentoMap).
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            {
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Contas a Receber").PerformClick();
                Assert.IsType<Gestor.Pesquisas.frmPesquisarPagarReceber>(principal.MdiChildren.Single());
            }
            AppInfo.Funcionario = funcionario;
        }
    }
}
