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

        static IEnumerable<Control> Todos(Control pai)
        {
            return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }
    }
}
