using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class JustificativaSplashTests
    {
        // The NF-e cancellation/voiding justification window: it opens with the icon from its own
        // resources, and OK takes a justification of 15 or more characters, upper-cased.
        [Fact]
        public void Justificativa_window_opens_and_ok_takes_a_long_enough_text()
        {
            using (var form = new Gestor.frmJustificativaCancelamentoNFe())
            {
                Assert.NotNull(form.Icon);
                form.Show();
                Application.DoEvents();
                var memo = form.Controls.OfType<MemoEdit>().Single();
                memo.Controls.OfType<TextBox>().Single().Text = "erro na data de emissao";
                form.Controls.OfType<SimpleButton>().Single(b => b.Text == "Ok").PerformClick();
                Assert.Equal("ERRO NA DATA DE EMISSAO", form.Justificativa);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        // The waiting overlay sets the wait cursor on its form; closing it gives the normal cursor back.
        [Fact]
        public void Closing_the_waiting_overlay_gives_the_form_its_normal_cursor_back()
        {
            using (var form = new Form())
            {
                form.Show();
                Gestor.Ferramentas.Splash.ExibirPainel(form, "Aguarde");
                Gestor.Ferramentas.Splash.FecharPainel(form);
                Assert.Equal(Cursors.Default, form.Cursor);
            }
        }
    }
}
