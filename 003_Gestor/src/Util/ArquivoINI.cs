/*
 * Reads and writes key values in the INI file at path through the kernel32 private-profile
 * functions, with RetornarValorDaChave reading through IniFile instead. Exceptions from the native
 * calls are logged with their arguments, then rethrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Singletons;

namespace Gestor.Ferramentas
{
    public class ArquivoINI
    {
        /// <summary>
        /// Every read and write uses this file; it is public, so changing it redirects all later
        /// calls.
        /// </summary>
        public string path;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string secao, string chave, string valor, string arquivo);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string secao, string chave, string padrao,
                                                          StringBuilder retorno, int tamanho, string arquivo);

        public ArquivoINI(string arquivo) { path = arquivo; }
        public void Gravar(string Secao, string Chave, string Valor)
        {
            try { WritePrivateProfileString(Secao, Chave, Valor, path); }
            catch (Exception e) { ExceptionLogger.LogExecuteException(e, this, Secao, Chave, Valor); throw; }
        }

        /// <summary>
        /// Valor da chave na seção, lido do arquivo pelo próprio programa (vazio quando não há).
        /// </summary>
        public string RetornarValorDaChave(string secao, string chave)
        {
            return new IniFile(path).ReadString(secao, chave);
        }

        public string Ler(string Secao, string Chave)
        {
            // Declared outside the try so the catch can log it; it is still null if the
            // StringBuilder constructor threw.
            StringBuilder str = default;
            try
            {
                str = new StringBuilder(IntConstants.GetIndex(228272));

                // The empty default makes a missing key come back as an empty string.
                int stringSize = GetPrivateProfileString(Secao, Chave, "", str, IntConstants.GetIndex(228276), path);

                return str.ToString();
            } catch (Exception err) { ExceptionLogger.LogExecuteException(err, this, Secao, Chave, str); throw; }
        }

        /// <summary>
        /// Delegates to Gravar, so it logs and rethrows the same way.
        /// </summary>
        public void GravarInformacao(string secao, string chave, string valor) { Gravar(secao, chave, valor); }
    }
}
