using Gestor.Abstractions;
using System;
using System.Configuration;

namespace Gestor.Infrastructure
{
    /// <summary>
    /// Implementação para leitura de FeatureFlags a partir das configurações da aplicação.
    /// </summary>
    public sealed class ConfigFeatureFlags : Abstractions.IFeatureFlags
    {
        public ConfigFeatureFlags() { }

        /// <summary>
        /// Reads the setting "FeatureFlags.&lt;flag&gt;". A blank flag, a missing or blank value,
        /// or an unrecognised value all return defaultValue.
        /// </summary>
        public bool IsEnabled(string flag, bool defaultValue = false)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(flag)) return defaultValue;

                var settingName = string.Format("FeatureFlags.{0}", flag);
                var value = ConfigurationManager.AppSettings[settingName];

                if(string.IsNullOrWhiteSpace(value)) return defaultValue;

                // Case and surrounding spaces are ignored, so " ON " counts as true.
                var normalized = value.Trim().ToLowerInvariant();
                switch(normalized)
                {
                    case "1":
                    case "true":
                    case "on":
                    case "yes":
                        return true;
                    case "0":
                    case "false":
                    case "off":
                    // Both spellings of the Portuguese "no" are accepted. Any value not listed,
                    // including other words for yes, falls back to defaultValue.
                    case "nao":
                    case "não":
                        return false;
                    default:
                        return defaultValue;
                }

            }
            catch(Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Utilitário estático para recuperar/definir a implementação de IFeatureFlags atual.
    /// </summary>
    public static class FeatureFlags
    {
        /// <summary>
        /// Shared by the whole process. SetCurrent replaces it for every caller, for example in
        /// tests.
        /// </summary>
        private static Abstractions.IFeatureFlags _current = new ConfigFeatureFlags();

        /// <summary>
        /// Retorna a implementação atual de IFeatureFlags.
        /// </summary>
        public static Abstractions.IFeatureFlags Current => _current;

        /// <summary>
        /// Define a implementação atual de IFeatureFlags.
        /// </summary>
        public static void SetCurrent(Abstractions.IFeatureFlags flags)
        {
            // Null falls back to the config-based reader, so Current is never null.
            _current = flags ?? new ConfigFeatureFlags();
        }

        /// <summary>
        /// Restaura a implementação padrão (ConfigFeatureFlags).
        /// </summary>
        public static void ResetToDefault()
        {
            _current = new ConfigFeatureFlags();
        }
    }
}
