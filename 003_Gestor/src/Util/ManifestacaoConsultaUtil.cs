/*
 * Builds a countdown text for how long remains of a 65-minute wait after the last search, or
 * returns an empty string when no wait applies.
 */
using System;

namespace Gestor.Ferramentas
{
    public static class ManifestacaoConsultaUtil
    {
        public const int CooldownEmMinutos = 65;
        public const string PrefixoProximaConsulta = "Próxima consulta em: ";

        public static string TextoProximaConsulta(DateTime? dataUltimaPesquisa, DateTime agora)
        {
            // A missing date or MinValue counts as no previous search, so there is no wait.
            if (dataUltimaPesquisa == null || dataUltimaPesquisa == DateTime.MinValue)
            {
                return string.Empty;
            }

            // For example, a search 60 minutes ago leaves 5 minutes.
            var espera = TimeSpan.FromMinutes(CooldownEmMinutos) - (agora - dataUltimaPesquisa.Value);
            if (espera.TotalSeconds <= 0)
            {
                return string.Empty;
            }

            string tempo;
            if (espera.TotalMinutes < 1)
            {
                var segundos = Math.Ceiling(espera.TotalSeconds);
                tempo = segundos.ToString() + " segundos";
            }
            else
            {
                // This rounds up, so 4.2 minutes left shows as 5 minutes.
                var minutos = Math.Ceiling(espera.TotalMinutes);
                tempo = minutos.ToString() + " minutos";
            }

            return PrefixoProximaConsulta + tempo;
        }
    }
}
