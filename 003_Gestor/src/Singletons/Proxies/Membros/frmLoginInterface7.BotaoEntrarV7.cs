// Membros de BotaoEntrarV7 cujos nomes e alvos estão ocultos e não fazem parte do primeiro commit: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmLoginInterface7 : global::System.Windows.Forms.Form
    {
        partial class BotaoEntrarV7 : global::System.Windows.Forms.Panel
        {
            internal bool c5a6f9f657aaa40f214649706e942fe3a;
            internal dynamic c60c5d3a7a57ef49bcbf2709012cdec9e;
            internal bool cf1b865d13a244c1b61c21b9f0eb0bcfa => throw Oculto.Chamada("BotaoEntrarV7.cf1b865d13a244c1b61c21b9f0eb0bcfa");
            internal bool cf4c7096a0ba6db73d64cd3c8c21c6b1e;
        }
    }
}
