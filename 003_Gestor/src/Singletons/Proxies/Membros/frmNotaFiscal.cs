// Membros de frmNotaFiscal cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmNotaFiscal : global::Gestor.Padrao.JanelaPadrao
    {
        internal void ce5c740e98164cfaead1bde488b001347() => throw Oculto.Chamada("frmNotaFiscal.ce5c740e98164cfaead1bde488b001347");
    }
}
