using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class TelasTests
    {
        // The wait window builds its animation and envelopes from the project's Properties.Resources,
        // which must be embedded under the name its ResourceManager reads; Shown puts the message on.
        [Fact]
        public void Aguarde_opens_with_its_resource_images_and_shows_the_message()
        {
            using (var form = new Gestor.frmAguarde { Mensagem = "Gerando arquivos" })
            {
                form.Show();
                Application.DoEvents();
                Assert.NotNull(Gestor.Properties.Resources.loading);
                Assert.Contains(Todos(form), c => c.Text == "Gerando arquivos");
            }
        }

        // A report filter of TelasRelatorios on its base frmFiltroRelatorio: it opens with its own
        // period control placed beside the base's cost-centre list.
        [Fact]
        public void Payables_by_account_plan_filter_opens_with_its_period()
        {
            using (var form = new Gestor.TelasRelatorios.Financeiro.frmFiltroPagarPlanoConta())
            {
                form.Show();
                Application.DoEvents();
                Assert.Contains(Todos(form), c => c is Gestor.Controles.FiltroPeriodo && c.Name == "periodo");
            }
        }

        // The order keypad (Pedido) raises the digit in the pressed key's Tag and the confirm event.
        [Fact]
        public void Order_keypad_raises_the_pressed_digit_and_confirm()
        {
            using (var form = new Form())
            {
                var teclado = new Gestor.Pedido.ctrlPainelTeclado();
                form.Controls.Add(teclado);
                form.Show();
                int numero = -1; bool confirmou = false;
                teclado.OnPressionarNumero += (s, e, n) => numero = n;
                teclado.OnPressionarConfirmar += (s, e) => confirmou = true;
                ((DevExpress.XtraEditors.SimpleButton)teclado.Controls["buttonEdit_7"]).PerformClick();
                ((DevExpress.XtraEditors.SimpleButton)teclado.Controls["buttonEdit_6_0"]).PerformClick();
                Assert.Equal(7, numero);
                Assert.True(confirmou);
            }
        }

        // Each command key of the order keypad raises the event its caption names, and a key shows 3 for the digit 3.
        [Fact]
        public void Order_keypad_keys_raise_what_their_captions_say()
        {
            using (var form = new Form())
            {
                var teclado = new Gestor.Pedido.ctrlPainelTeclado();
                form.Controls.Add(teclado);
                form.Show();
                var eventos = new List<string>();
                teclado.OnPressionarNumero += (s, e, n) => eventos.Add(n.ToString());
                teclado.OnPressionarConfirmar += (s, e) => eventos.Add("Confirmar");
                teclado.OnPressionarCancelar += (s, e) => eventos.Add("Cancelar");
                teclado.OnPressionarLimpar += (s, e) => eventos.Add("Limpar");
                foreach (var legenda in new[] { "Confirmar", "Cancelar", "3" })
                    teclado.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == legenda).PerformClick();
                Assert.Equal(new[] { "Confirmar", "Cancelar", "3" }, eventos);
            }
        }

        static IEnumerable<Control> Todos(Control pai)
        {
            return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }
    }
}
