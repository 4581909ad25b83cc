using DevExpress.XtraEditors;
using Gestor.Controllers.Cadastros;
using Gestor.Models.Cadastros;
using System.Linq;

namespace Gestor.Utilidades
{
    /// <summary>
    /// Combos das telas de cadastro (frmContador): a lista de municípios segue a UF escolhida.
    /// </summary>
    public static class Combos
    {
        public static void VincularMunicipios(SearchLookUpEdit lkpMunicipio, ComboBoxEdit cmbUf)
        {
            cmbUf.EditValueChanged += (sender, e) =>
            {
                if (string.IsNullOrEmpty(cmbUf.Text))
                    return;

                lkpMunicipio.Properties.DataSource = new CidadeController().GetAll<Cidade>("uf = @uf", new { uf = cmbUf.Text }).ToList();
            };
        }
    }
}
