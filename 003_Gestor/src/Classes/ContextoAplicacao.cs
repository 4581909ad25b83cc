using System;

namespace Gestor
{
    /// <summary>
    /// Relógio da aplicação acertado pelo do servidor de banco: a diferença é lida uma vez e
    /// somada ao relógio local.
    /// </summary>
    public static class ContextoAplicacao
    {
        private static TimeSpan? diferencaServidor;

        public static DateTime DataHoraAtualSincronizada
        {
            get
            {
                if (!diferencaServidor.HasValue)
                    diferencaServidor = Datas.ObterDataServidor() - DateTime.Now;
                return DateTime.Now + diferencaServidor.Value;
            }
        }
    }
}
