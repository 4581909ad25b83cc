// Proxies de chamadas ocultas cujas assinaturas nomeiam frmAssistenteConfiguracao.
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder08110
    {
        public static void Close(global::Gestor.frmAssistenteConfiguracao a0) => a0.Close();
    }
}
