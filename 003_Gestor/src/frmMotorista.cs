/*
 * Fills the driver selected in the binding source from the account holder found by its CPF, then
 * refreshes the bound controls. Both methods pass any exception to Tratar with context objects and
 * rethrow it.
 */
namespace Gestor
{
    using Gestor.Modelos;
    using Gestor.Padrao;
    using System;

    public partial class frmMotorista : JanelaPadrao
    {
        private void SaveDriver()
        {
            // Declared before the try so the catch can hand both objects to the handler, even
            // while they are still null.
            Motorista current = null;
            Correntista correntista = null;
            try
            {
                // The as cast gives null when there is no current item or it is not a Motorista,
                // and then the method does nothing.
                current = this.bsDados.Current as Motorista;
                if (current != null)
                {
                    correntista = FRepositorioBase<Correntista>.Repositorio.ObterPorCpf(current.Cpf);
                    if (correntista != null)
                    {
                        // When Fisica is not active, the name comes from NomeFantasia; otherwise
                        // it comes from Nome, then Apelido.
                        current.Nome = !Extensions.IsAtivo(new Boolean?(correntista.Fisica)) ? Extensions.GetString(correntista.NomeFantasia, Constants.NAO_IDENTIFICADO) : Extensions.GetString(correntista.Nome, correntista.Apelido, Constants.NAO_IDENTIFICADO);
                        // Uses the unformatted Cpf, with the unformatted CpfCnpj passed as the
                        // alternative.
                        current.Cpf = Extensions.GetString(Extensions.DesformatarCpf(correntista.Cpf), Extensions.DesformatarCnpj(correntista.CpfCnpj));
                        current.Rg = Extensions.GetString(correntista.Rg, Constants.NAO_IDENTIFICADO);
                        current.Telefone = Extensions.GetString(correntista.TelefoneContato, Constants.NAO_IDENTIFICADO);
                        current.Observacao = Extensions.GetString(correntista.Anotacoes, Constants.NAO_IDENTIFICADO);
                        current.Email = Extensions.GetString(correntista.Email, Constants.NAO_IDENTIFICADO);
                        current.OrgaoUF = Extensions.GetString(correntista.OrgaoEmissorRg, Constants.NAO_IDENTIFICADO);
                        current.RgDataEmissao = Extensions.GetDateTime(correntista.RgDataEmissao);
                        current.Ativo = Extensions.IsAtivo(correntista.EhColaborador) ? Extensions.GetBool(correntista.Ativo, true) : Extensions.GetBool(correntista.Ativo, true);
                        // Passing false tells the bound controls that only values changed, not the
                        // schema.
                        this.bsDados.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionExtensions.Tratar(ex, (object)this, (object)current, (object)correntista);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Child components are released only when disposing is true.
                if (disposing && this.components != null)
                {
                    Extensions.Dispose(this.components);
                }
                Extensions.Dispose(this, disposing, (object[])null);
            }
            catch (Exception ex)
            {
                ex.Tratar((object)this, (object)disposing);
                throw;
            }
        }
    }
}
