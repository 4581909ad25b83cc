using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Interfaces;
using Xunit;

namespace Tests
{
    public class InicioTests
    {
        private class Documento : IDFeDocumento
        {
            public string ChaveAcesso { get; set; }
        }

        // The access-key dialog the MDF-e and CT-e screens open: the key typed with separators is
        // kept in the document as its 44 digits.
        [Fact]
        public void Access_key_dialog_keeps_the_44_digits_of_the_typed_key_in_the_document()
        {
            var documento = new Documento();
            using (var frm = new frmDigitarChaveAcessoNFeCTe(documento))
            {
                frm.Shown += (s, e) =>
                {
                    frm.Controls.OfType<TextEdit>().Single().Text = "3519 0112 3456 7800 0195 5700 1000 0001 2310 0000 1234";
                    frm.Controls.OfType<SimpleButton>().Single(b => b.Name == "btnOK").PerformClick();
                };
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
            }
            Assert.Equal("35190112345678000195570010000001231000001234", documento.ChaveAcesso);
        }
    }
}
