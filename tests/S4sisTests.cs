using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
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

        // The set-up wizard (Program opens it on a base with no configuration): opening its "Dados iniciais" page counts
        // each table over the wizard's session and checks (greys out) the tables that already hold rows.
        [Fact]
        public void Setup_wizard_initial_data_page_checks_the_tables_that_already_hold_rows()
        {
            BancoGestor.Criar();
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                s.Save(new Pais { Nome = "Brasil", Codigo = "1058" });
                t.Commit();
            }
            using (var form = new frmAssistenteConfiguracao())
            {
                Campo(form, "session").SetValue(form, SessionFactory.OpenSession());
                form.Show();
                ((WizardControl)Campo(form, "wizard").GetValue(form)).SelectedPage = (BaseWizardPage)Campo(form, "welcomePage").GetValue(form);
                var paises = ((CheckedListBoxControl)Campo(form, "checkedListBoxControlItens").GetValue(form)).Items[10];
                Assert.False(paises.Enabled);
                Assert.Equal(CheckState.Checked, paises.CheckState);
                Assert.True(form.Enabled);
            }
        }

        private static System.Reflection.FieldInfo Campo(object form, string nome)
        {
            return form.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        }
    }
}
