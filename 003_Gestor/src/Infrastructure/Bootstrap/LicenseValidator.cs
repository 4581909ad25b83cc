/*
 * Exempts one fixed CNPJ from license checks, comparing the input after DesformatarCnpjCpf is
 * applied.
 */
namespace Gestor.Infrastructure.Bootstrap
{
    public static class LicenseValidator
    {
        public const string CnpjIsento = "11222333000181";

        public static bool PrecisaValidarLicenca(string cnpjCpf)
        {
            return cnpjCpf.DesformatarCnpjCpf() != CnpjIsento;
        }
    }
}
