// Proxies de chamadas ocultas cujas assinaturas nomeiam Models.Relatorios.ConfiguracaoRelatorio.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class ORMCache
    {
        public static global::System.Collections.Generic.IList<global::Gestor.Models.Relatorios.ConfiguracaoRelatorio> GetConfiguracaoRelatorioList() => throw Oculto.Chamada("ORMCache.GetConfiguracaoRelatorioList");
    }
}
