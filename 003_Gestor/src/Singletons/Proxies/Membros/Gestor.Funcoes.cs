// Chamadas ocultas que frmMovimento.Exclusao.cs faz sob nomes de Gestor (Funcoes.time, Traducao._): os alvos estão ocultos e
// por isso cada membro tem só a assinatura que o chamador pede e lança Oculto.Chamada.
namespace Gestor
{
    public static partial class Funcoes
    {
        internal static dynamic time => throw global::Singletons.Oculto.Chamada("Funcoes.time");
    }

    internal static class Traducao
    {
        internal static dynamic _(string a0, object a1, global::Gestor.Enums.TipoPermissaoEnum a2, string a3, bool a4) => throw global::Singletons.Oculto.Chamada("Traducao._");
    }
}
