using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class CTeUnidadeTransporteTests
    {
        private static T Campo<T>(Form janela, string nome)
        {
            return (T)janela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
        }

        // The CT-e transport-unit dialog, opened on a unit, shows its kind, id, apportioned quantity and seals.
        [Fact]
        public void Transport_unit_dialog_shows_the_unit_it_edits()
        {
            var unidade = new ConhecimentoTransporteUnidadeTransporte { TpUnidadeTransp = (CTeTipoUnidadeTransporteEnum)1, IdUnidadeTransporte = "ABC1234", QtdeRateada = 12.5m };
            unidade.ListaLacre.Add(new ConhecimentoTransporteUnidadeTransporteLacre { Lacre = "L1" });

            using (var janela = new frmConhecimentoTransporteInfUnidTransporteCarga { UnidadeTransporte = unidade })
            {
                janela.Show();
                Application.DoEvents();

                Assert.Equal(1, Campo<ComboBoxEdit>(janela, "cmbTipoUnidade").SelectedIndex);
                Assert.Equal("ABC1234", Campo<TextEdit>(janela, "txtCodigo").Text);
                Assert.Equal(12.5m, decimal.Parse(Campo<TextEdit>(janela, "txtQuantidadeRateio").Text));
                Assert.Same(unidade.ListaLacre, Campo<GridControl>(janela, "gridLacre").DataSource);
            }
        }

        // Confirming with OK writes the edited fields back into the unit, keeping its one seal once.
        [Fact]
        public void Transport_unit_dialog_ok_writes_the_edits_back()
        {
            var unidade = new ConhecimentoTransporteUnidadeTransporte { TpUnidadeTransp = (CTeTipoUnidadeTransporteEnum)1, IdUnidadeTransporte = "ABC1234", QtdeRateada = 12.5m };
            unidade.ListaLacre.Add(new ConhecimentoTransporteUnidadeTransporteLacre { Lacre = "L1" });

            using (var janela = new frmConhecimentoTransporteInfUnidTransporteCarga { UnidadeTransporte = unidade })
            {
                janela.Show();
                Application.DoEvents();
                Campo<TextEdit>(janela, "txtCodigo").Text = "XYZ9876";
                Campo<SimpleButton>(janela, "bOk").PerformClick();

                Assert.Equal("XYZ9876", unidade.IdUnidadeTransporte);
                Assert.Equal(12.5m, unidade.QtdeRateada);
                Assert.Single(unidade.ListaLacre);
            }
        }
    }
}
