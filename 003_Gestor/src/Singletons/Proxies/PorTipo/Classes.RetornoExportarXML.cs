// Proxies de chamadas ocultas cujas assinaturas nomeiam Classes.RetornoExportarXML.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0953
    {
        public static global::Gestor.Classes.RetornoExportarXML Export(global::System.DateTime a0, global::System.DateTime a1, object a2, bool a3, bool a4, string a5) => throw Oculto.Chamada("SingletonHolder0953.Export");
    }
}
