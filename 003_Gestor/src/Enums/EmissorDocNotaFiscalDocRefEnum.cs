/*
 * Issuer kind for a referenced fiscal document, numbered 1 to 3.
 */
namespace Gestor.Enums
{
    public enum EmissorDocNotaFiscalDocRefEnum
    {
        CPF = 1,
        CNPJ = 2,
        PessoaFisica = 3
    }
}
