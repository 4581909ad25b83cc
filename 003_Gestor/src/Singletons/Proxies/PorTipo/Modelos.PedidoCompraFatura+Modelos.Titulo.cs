// Proxies de chamadas ocultas cujas assinaturas nomeiam Modelos.PedidoCompraFatura, Modelos.Titulo.
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder0099
    {
        public static void SetTitulo(global::Gestor.Modelos.PedidoCompraFatura a0, global::Gestor.Modelos.Titulo a1) { a0.Titulo = a1; }
    }
}
