using System;

namespace Gestor.Utilities
{
    public static class GuidDefault
    {
        /// <summary>
        /// Um Guid novo em 32 dígitos, sem hífens.
        /// </summary>
        public static string NovoGuidSemHifen()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
