/*
 * Four members with explicit values 0 to 3; Entrada is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum TipoNotaFiscalEnum
    {
        Entrada = 0,
        Saida = 1,
        Fatura = 2,
        Servico = 3
    }
}
