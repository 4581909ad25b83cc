using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class TelasSemDadosTests
    {
        // A screen on Padrao.JanelaSemDados (frmChangelog) opens: its designer sizes the inherited
        // logo (60 high before the font scaling), which stands docked at the top of the window.
        [Fact]
        public void Changelog_opens_with_the_logo_its_designer_sizes_at_the_top()
        {
            using (var frm = new Gestor.frmChangelog())
            {
                frm.Show();
                var logo = frm.Controls.Find("imgLogo", false).Single();
                Assert.Equal(DockStyle.Top, logo.Dock);
                Assert.InRange(logo.Height, 60, 80);
            }
        }
    }
}
