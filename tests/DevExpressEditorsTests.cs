using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class DevExpressEditorsTests
    {
        static IEnumerable<Control> Todos(Control c) { foreach (Control f in c.Controls) { yield return f; foreach (var n in Todos(f)) yield return n; } }

        // The justification box of the NF-e event screens: what is typed is upper-cased and counted
        // against the limits, the count shown red while under the minimum and green from it on.
        [Fact]
        public void Justificativa_is_upper_cased_and_counted_red_under_the_minimum_and_green_from_it()
        {
            using (var form = new Form())
            {
                var caixa = new Gestor.Controles.CustomMemoEdit { MinLength = 15, MaxLength = 255 };
                form.Controls.Add(caixa);
                form.Show();
                Application.DoEvents();
                var memo = Todos(caixa).OfType<MemoEdit>().Single();
                var aviso = Todos(caixa).OfType<LabelControl>().Single();
                var texto = memo.Controls.OfType<TextBox>().Single();

                texto.Text = "erro";
                Application.DoEvents();
                Assert.Equal("ERRO", memo.EditValue);
                Assert.Equal("Contagem: 4/255, Mínimo: 15", aviso.Text);
                Assert.Equal(Color.FromArgb(229, 83, 36), aviso.Appearance.ForeColor);

                texto.Text = "erro na data de emissao";
                Application.DoEvents();
                Assert.Equal("Contagem: 23/255, Mínimo: 15", aviso.Text);
                Assert.Equal(Color.FromArgb(46, 204, 113), aviso.Appearance.ForeColor);
            }
        }

        // At the size the DF-e manifestation screen gives it, the count stays in view below the editor
        // instead of behind it.
        [Fact]
        public void Justificativa_count_is_not_covered_by_the_editor()
        {
            using (var form = new Form())
            {
                var caixa = new Gestor.Controles.CustomMemoEdit { Size = new Size(430, 60), MinLength = 15, MaxLength = 255 };
                form.Controls.Add(caixa);
                form.Show();
                var memo = Todos(caixa).OfType<MemoEdit>().Single();
                var aviso = Todos(caixa).OfType<LabelControl>().Single();
                memo.Controls.OfType<TextBox>().Single().Text = "erro";
                Application.DoEvents();

                Assert.False(memo.Bounds.IntersectsWith(aviso.Parent.Bounds));
                Assert.True(aviso.Parent.ClientRectangle.Contains(aviso.Bounds));
            }
        }
    }
}
