using Gestor.Classes;
using Gestor.Controllers.Pessoas;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System.Windows.Forms;

namespace Gestor.Views.Pessoas
{
    public partial class frmPessoa : JanelaDados
    {
        /// <summary>
        /// Copies the registry lookup onto the form. Name, trade name, street, number, district,
        /// state and postal code are always overwritten, even with null values. The city is set
        /// only when the lookup resolved one.
        /// </summary>
        private void PreencherDadosCNPJ(RetornoConsultaCNPJ retorno)
        {
            this.c943ffa4b2dd495130703415ce4b57768.Text = retorno.Nome;
            this.c3a512b841d7c9c0680c3d61be1a50c97.Text = retorno.Fantasia;
            this.cb6328d3be82f14690ef22040ec03ebe0.Text = retorno.Logradouro;
            this.cd3c8aa5a8c86ad496f1bb342b3e691a6.Text = retorno.Numero;
            this.c4749089d9476f1cc4d857fc11561510a.Text = retorno.Bairro;
            this.cb1eac079d2e4cb42dd30d41452857aad.Text = retorno.Uf;
            this.c3e18a093af4933cce12c78f3cd98da00.Text = retorno.Cep;
            // Without this check, a null Cidade would throw here. Skipping it leaves any
            // previously chosen city in the editor.
            if (retorno.Cidade != null)
            {
                this.c430dcddfe130694c93869b1ecae32c22.EditValue = (object)retorno.Cidade.Id;
            }
        }
        private void PreencherDadosCEP(RetornoConsultaCEP retorno)
        {
            // With no current Pessoa record, the postal-code result is dropped and no field
            // changes.
            if (this.RegistroAtual<Pessoa>() != null)
            {
                this.cb6328d3be82f14690ef22040ec03ebe0.Text = retorno.Logradouro;
                this.ce5038f0210fe224bde1e935b5b88ff0e.Text = retorno.Complemento;
                this.c4749089d9476f1cc4d857fc11561510a.Text = retorno.Bairro;
                this.cb1eac079d2e4cb42dd30d41452857aad.Text = retorno.Uf;
                // Unlike the registry fill, the city is always assigned here.
                this.c430dcddfe130694c93869b1ecae32c22.EditValue = (object)retorno.IdCidade;
            }
        }
        private void CarregarContatos()
        {
            // The cast yields null if the controller is not a PessoaController, and the call then
            // throws.
            this.cf265ccc4e461ac2f5146c434e9173742.DataSource = (this.Controller as PessoaController).ListarContatos(this.RegistroAtual<Pessoa>());
        }
        private void CarregarEnderecos()
        {
            this.c275574d8863a2972c6b9ad2827c65d6f.DataSource = (this.Controller as PessoaController).ListarEnderecos(this.RegistroAtual<Pessoa>());
        }
        private void CarregarDocumentos()
        {
            this.c540a129f520ba4e3ecb99f87fbcc74e4.DataSource = (this.Controller as PessoaController).ListarDocumentos(this.RegistroAtual<Pessoa>());
        }
    }
}
