using System;

namespace Gestor.Helpers
{
    /// <summary>
    /// Marcas de tempo.
    /// </summary>
    public static class TimestampHelper
    {
        /// <summary>
        /// Segundos desde 1970 (UTC), no int que as colunas de sequência guardam.
        /// </summary>
        public static int NowInSeconds() { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
    }
}
