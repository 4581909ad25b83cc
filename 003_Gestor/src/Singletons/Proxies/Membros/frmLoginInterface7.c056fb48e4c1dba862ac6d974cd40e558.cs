// Membros de c056fb48e4c1dba862ac6d974cd40e558 cujos nomes e alvos estão ocultos e não fazem parte do primeiro commit: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmLoginInterface7 : global::System.Windows.Forms.Form
    {
        partial class c056fb48e4c1dba862ac6d974cd40e558 : global::System.Windows.Forms.Panel
        {
            internal dynamic c114f724a8782f1eaa1e271fd20b4aea2 => throw Oculto.Chamada("c056fb48e4c1dba862ac6d974cd40e558.c114f724a8782f1eaa1e271fd20b4aea2");
            internal float c38d5361fcf669c5f0a5ab961ff5d3eff;
            internal bool cf4c7096a0ba6db73d64cd3c8c21c6b1e;
        }
    }
}
