using System;

namespace Singletons
{
    /// <summary>
    /// As classes de Proxies/ representam chamadas cujos alvos estão ocultos.
    /// Onde nem o nome nem os chamadores dizem o que a chamada faz, ela lança a exceção feita aqui.
    /// </summary>
    internal static class Oculto
    {
        public static NotSupportedException Chamada(string nome)
        {
            return new NotSupportedException("A chamada " + nome + " está oculta.");
        }
    }
}
