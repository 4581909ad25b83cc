/*
 * Supplies the executable's folder, the machine name and the temporary folder through the
 * IEnvironment abstraction, with a static holder that starts with the Windows Forms
 * implementation. Callers read Ambiente.Current. SetCurrent replaces the instance for every later
 * caller, which lets tests or other hosts supply their own values. Passing null, or calling
 * ResetToDefault, goes back to a new WinFormsEnvironment.
 */
using System;
using Gestor.Abstractions;

namespace Gestor.Infrastructure
{
    /// <summary>
    /// Implementação de IEnvironment para o ambiente Windows Forms.
    /// Encapsula diretórios e informações do sistema.
    /// </summary>
    public sealed class WinFormsEnvironment : Gestor.Abstractions.IEnvironment
    {
        public WinFormsEnvironment() { }

        public string StartupPath
        {
            get
            {
                try
                {
                    // Application.StartupPath is the folder of the executable that started the
                    // process, not the current working directory.
                    return System.Windows.Forms.Application.StartupPath;
                }
                catch(Exception)
                {
                    throw;
                }
            }
        }

        public string MachineName
        {
            get
            {
                try
                {
                    return Environment.MachineName;
                }
                catch(Exception)
                {
                    throw;
                }
            }
        }

        public string TempPath
        {
            get
            {
                try
                {
                    // GetTempPath returns the folder with a trailing separator, so a file name can
                    // be appended directly.
                    return System.IO.Path.GetTempPath();
                }
                catch(Exception)
                {
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Host estático para recuperar/definir o IEnvironment atual.
    /// </summary>
    public static class Ambiente
    {
        private static Abstractions.IEnvironment _current = new WinFormsEnvironment();

        public static Abstractions.IEnvironment Current => _current;

        public static void SetCurrent(Abstractions.IEnvironment ambiente)
        {
            // A null argument restores the default instead of leaving Current null.
            _current = ambiente ?? new WinFormsEnvironment();
        }

        /// <summary>
        /// Restaura a implementação padrão (WinFormsEnvironment).
        /// </summary>
        public static void ResetToDefault()
        {
            _current = new WinFormsEnvironment();
        }
    }
}
