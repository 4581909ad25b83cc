/*
 * Copies company (CNPJ) and postal-code (CEP) lookup results into the person form's editors, and
 * binds the contacts, addresses and documents grids to lists that PessoaController returns for the
 * current Pessoa record. The CNPJ fill writes unconditionally, while the CEP fill writes only when
 * a current record exists.
 */
using Gestor.Classes;
using Gestor.Controllers.Pessoas;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System.Windows.Forms;

namespace Gestor.Views.Pessoas
{
    public partial class frmPessoa : JanelaDados
    {
        private void PreencherDadosCNPJ(RetornoConsultaCNPJ retorno)
        {
            this.edtNome.Text = retorno.Nome;
            this.edtFantasia.Text = retorno.Fantasia;
            this.edtLogradouro.Text = retorno.Logradouro;
            this.edtNumero.Text = retorno.Numero;
            this.edtBairro.Text = retorno.Bairro;
            this.edtUF.Text = retorno.Uf;
            this.edtCep.Text = retorno.Cep;
            // The city editor changes only when the lookup returned a city, so otherwise it keeps
            // its previous selection.
            if (retorno.Cidade != null)
            {
                this.edtCidade.EditValue = (object)retorno.Cidade.Id;
            }
        }
        private void PreencherDadosCEP(RetornoConsultaCEP retorno)
        {
            // Without a current Pessoa, the CEP result is discarded and no editor changes.
            if (this.RegistroAtual<Pessoa>() != null)
            {
                this.edtLogradouro.Text = retorno.Logradouro;
                this.edtComplemento.Text = retorno.Complemento;
                this.edtBairro.Text = retorno.Bairro;
                this.edtUF.Text = retorno.Uf;
                this.edtCidade.EditValue = (object)retorno.IdCidade;
            }
        }
        private void CarregarContatos()
        {
            // These loaders require Controller to be a PessoaController, since the "as" cast
            // otherwise yields null.
            this.grdContatos.DataSource = (this.Controller as PessoaController).ListarContatos(this.RegistroAtual<Pessoa>());
        }
        private void CarregarEnderecos()
        {
            this.grdEnderecos.DataSource = (this.Controller as PessoaController).ListarEnderecos(this.RegistroAtual<Pessoa>());
        }
        private void CarregarDocumentos()
        {
            this.grdDocumentos.DataSource = (this.Controller as PessoaController).ListarDocumentos(this.RegistroAtual<Pessoa>());
        }
    }
}
