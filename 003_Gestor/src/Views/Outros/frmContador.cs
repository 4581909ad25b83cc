using Gestor.Enums;

namespace Gestor.Views.Outros
{
    public partial class frmContador : Core.JanelaDados
    {
        public frmContador()
        {
            InitializeComponent();

            Titulo = "Cadastro de Contadores";

            // The last argument matches each field's digit count: CNPJ 14, CPF 11, CEP 8, and
            // phone 11 with area code.
            Utilidades.Formatacao.CriarMascaraDinamica(txtCnpj, TipoMascaraEnum.CNPJ, 14);
            Utilidades.Formatacao.CriarMascaraDinamica(txtCpf, TipoMascaraEnum.CPF, 11);
            Utilidades.Formatacao.CriarMascaraDinamica(txtCep, TipoMascaraEnum.CEP, 8);
            Utilidades.Formatacao.CriarMascaraDinamica(txtTelefone, TipoMascaraEnum.Telefone, 11);
            Utilidades.Formatacao.CriarMascaraDinamica(txtCelular, TipoMascaraEnum.Telefone, 11);

            // The UF combo is configured before the city lookup is linked to it.
            Utilidades.Combos.ConfigurarComboUf(cmbUf, false);
            Utilidades.Combos.VincularMunicipios(lkpMunicipio, cmbUf);
        }
    }
}
