// Proxies de chamadas ocultas (T).
// Os alvos destas chamadas estão ocultos: cada membro tem só a assinatura
// que os chamadores pedem e, onde nem o nome nem os chamadores dizem o que faz, lança Oculto.Chamada.
using System;
using Singletons;

namespace Singletons
{
    internal static partial class TabPagesAccessor
    {
        public static global::DevExpress.XtraTab.XtraTabPageCollection Apply(global::DevExpress.XtraTab.XtraTabControl a0) => a0.TabPages;
    }

    internal static partial class TabPagesAdder
    {
        public static void Apply(global::DevExpress.XtraTab.XtraTabPageCollection a0, global::DevExpress.XtraTab.XtraTabPage[] a1) => throw Oculto.Chamada("TabPagesAdder.Apply");
    }

    internal static partial class TarnHolder
    {
        public static void Invoke(global::FiscalBr.EFDFiscal.BlocoC.RegistroC197 a0, decimal a1) => throw Oculto.Chamada("TarnHolder.Invoke");
    }

    internal static partial class TarnSentinel
    {
        public static void Call(object a0, object a1) => throw Oculto.Chamada("TarnSentinel.Call");
    }

    internal static partial class TaxRateSetter
    {
        public static void Invoke(object a0, object a1) => throw Oculto.Chamada("TaxRateSetter.Invoke");
    }

    internal static partial class TextConverter
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("TextConverter.Call");
    }

    internal static partial class TokenCache2
    {
        public static dynamic Call(object a0) => throw Oculto.Chamada("TokenCache2.Call");
    }

    internal static partial class TooltipRouter
    {
        public static void Apply(global::DevExpress.XtraEditors.SimpleButton a0, global::DevExpress.XtraEditors.ImageLocation a1) => throw Oculto.Chamada("TooltipRouter.Apply");
    }

    internal static partial class TorHolder
    {
        public static global::System.Drawing.Image Invoke() => throw Oculto.Chamada("TorHolder.Invoke");
    }

    internal static partial class TransactionRollbacker
    {
        public static void RollbackTransaction(global::NHibernate.ITransaction a0) => throw Oculto.Chamada("TransactionRollbacker.RollbackTransaction");
    }

    internal static partial class TributaryHolder
    {
        public static dynamic Invoke(object a0) => throw Oculto.Chamada("TributaryHolder.Invoke");
    }
}
