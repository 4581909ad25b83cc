using Microsoft.Win32;

namespace Gestor.Infrastructure.Bootstrap
{
    /// <summary>
    /// Leitura dos valores que a instalação grava no registro do usuário.
    /// </summary>
    public static class RegistroHelper
    {
        /// <summary>
        /// O valor como texto, ou null quando a chave ou o valor não existem.
        /// </summary>
        public static string Get(string chave, string nome)
        {
            using (var registro = Registry.CurrentUser.OpenSubKey(chave))
                return registro == null ? null : registro.GetValue(nome) as string;
        }
    }
}
