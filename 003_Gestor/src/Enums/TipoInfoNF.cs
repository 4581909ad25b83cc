/*
 * Twelve members with explicit values 0 to 11, ending with Desconhecido at 11; the values stay
 * fixed if the members are reordered.
 */
namespace Gestor.Enums
{
    public enum TipoInfoNF
    {
        UF = 0,
        AAMM = 1,
        CNPJ = 2,
        MODELO = 3,
        SERIE = 4,
        NUMERONOTAFISCAL = 5,
        TIPOEMISSAO = 6,
        CODIGONOTAFISCAL = 7,
        DIGITOVERIFICADOR = 8,
        ChaveAcesso = 9,
        DataAutorizacao = 10,
        Desconhecido = 11
    }
}
