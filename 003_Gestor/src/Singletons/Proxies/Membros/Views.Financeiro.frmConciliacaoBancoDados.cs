// Membros de frmConciliacaoBancoDados cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Financeiro
{
    partial class frmConciliacaoBancoDados : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c06b7c095065db259542c2ffd5aba2206 => throw Oculto.Chamada("frmConciliacaoBancoDados.c06b7c095065db259542c2ffd5aba2206");
        internal bool c0e286049db3af674de3d1fe8372a7b40 => throw Oculto.Chamada("frmConciliacaoBancoDados.c0e286049db3af674de3d1fe8372a7b40");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmConciliacaoBancoDados.c8136ed2ab978861ff502d6c5bcec81fe");
    }
}
