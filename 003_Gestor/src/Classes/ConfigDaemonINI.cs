/*
 * Binds the "porta" key of the INI section "config" to Porta, which starts at 5157 until it is
 * assigned.
 */
using Gestor.Atributos;

namespace Gestor.Classes
{
    [SecaoINI("config")]
    public class ConfigDaemonINI
    {
        #region Atributos
        private int _porta = 5157;
        #endregion

        #region Propriedades Públicas
        [ChaveINI("porta")]
        public int Porta { get => _porta; set => _porta = value; }
        #endregion
    }
}
