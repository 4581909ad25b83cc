// Proxies de chamadas ocultas cujas assinaturas nomeiam frmPrecoPautaProduto.
// Os alvos destas chamadas estão ocultos e não fazem parte do primeiro commit: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class StaticHolder1413
    {
        public static void PerformLayout(global::Gestor.frmPrecoPautaProduto a0) => a0.PerformLayout();
    }
}
