// Proxies de chamadas ocultas (SingletonHolder9).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class SingletonHolder903
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder903.Call");
    }

    internal static partial class SingletonHolder913
    {
        public static void Apply(global::System.ComponentModel.ISupportInitialize a0) => a0.BeginInit();
        public static void BeginInit(global::System.ComponentModel.ISupportInitialize a0) => a0.BeginInit();
        public static void Invoke(global::System.ComponentModel.ISupportInitialize a0) => a0.BeginInit();
        public static void c093289eb3e7cb49de9f810e3c8fb32ca(global::DevExpress.XtraEditors.Repository.RepositoryItem a0) => a0.BeginInit();
    }

    internal static partial class SingletonHolder92
    {
        public static decimal Invoke(object a0) => throw Oculto.Chamada("SingletonHolder92.Invoke");
    }

    internal static partial class SingletonHolder933
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("SingletonHolder933.Call");
        public static object Invoke(global::NHibernate.ISession a0, object a1) => a0.Save(a1);
        public static object Save(global::NHibernate.ISession a0, object a1) => a0.Save(a1);
    }
}
