using System.Configuration;

namespace Gestor.Controllers.Core
{
    /// <summary>
    /// Token de acesso usado por RestController no cabeçalho Authorization: nulo até que um login o guarde.
    /// </summary>
    public static class AutenticarController
    {
        internal static string Token;

        public static string RecuperatToken() => Token;
    }

    /// <summary>
    /// Configurações da empresa lidas por RestController, no formato das configurações de aplicação (.settings).
    /// </summary>
    public sealed class Empresas : ApplicationSettingsBase
    {
        public static Empresas Default { get; } = (Empresas)Synchronized(new Empresas());

        [UserScopedSetting, DefaultSettingValue("False")] public bool usa_ambiente_testes { get => (bool)this[nameof(usa_ambiente_testes)]; set => this[nameof(usa_ambiente_testes)] = value; }
    }
}
