/*
 * Five members numbered 0 to 4; Fisica (0) and PessoaFisica (3) are distinct values.
 */
namespace Gestor.Enums
{
    public enum TipoPessoaEnum
    {
        Fisica,
        Juridica,
        Estrangeiro,
        PessoaFisica,
        PessoaJuridica
    }
}
