/*
 * Lays out the contador form, then adds input masks to the document, postal code and phone fields,
 * fills the UF combo and links the municipality lookup to it.
 */
using Gestor.Enums;

namespace Gestor.Views.Outros
{
    public partial class frmContador : Core.JanelaDados
    {
        public frmContador()
        {
            // Creates the editors used below, so it must run before any mask or combo setup.
            InitializeComponent();

            Text = "Cadastro de Contadores";

            txtCnpj.AplicarMascara(TipoMascaraEnum.CNPJ);
            txtCpf.AplicarMascara(TipoMascaraEnum.CPF);
            txtCep.AplicarMascara(TipoMascaraEnum.CEP);
            txtTelefone.AplicarMascara(TipoMascaraEnum.Telefone);
            txtCelular.AplicarMascara(TipoMascaraEnum.Telefone);

            cmbUf.ListaUFs(false);
            Utilidades.Combos.VincularMunicipios(lkpMunicipio, cmbUf);
        }
    }
}
