using System.Linq;

namespace Gestor.Infrastructure.Bootstrap
{
    public static class CnpjCpfExt
    {
        /// <summary>
        /// The CNPJ/CPF without its mask: "12.345.678/0001-95" gives "12345678000195".
        /// </summary>
        public static string DesformatarCnpjCpf(this string cnpjCpf)
        {
            return new string(cnpjCpf.Where(char.IsDigit).ToArray());
        }
    }
}
