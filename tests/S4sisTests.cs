using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class S4sisTests
    {
        // Main menu "Vendas > Agendamentos" opens the appointment search modally; a timer closes it once it is shown.
        [Fact]
        public void Appointments_menu_item_opens_the_appointment_search()
        {
            BancoGestor.Criar();
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            Program.FormPrincipal = new frmPrincipal();
            using (var principal = Program.FormPrincipal)
            using (var timer = new Timer { Interval = 200 })
            {
                Form aberta = null;
                timer.Tick += (s, e) =>
                {
                    aberta = Application.OpenForms.OfType<Gestor.Pesquisas.frmPesquisarAgendamento>().FirstOrDefault();
                    if (aberta != null) { timer.Stop(); aberta.Close(); }
                };
                timer.Start();
                principal.BarManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Agendamentos").PerformClick();
                Assert.NotNull(aberta);
                Assert.Equal("Agendamento - Pesquisa", aberta.Text);
            }
        }
    }
}
