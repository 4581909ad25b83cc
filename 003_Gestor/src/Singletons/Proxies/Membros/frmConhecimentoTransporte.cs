// Membros de frmConhecimentoTransporte cujos nomes e alvos estão ocultos e não fazem parte do primeiro commit: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmConhecimentoTransporte : global::Gestor.Padrao.JanelaPadrao
    {
        internal object c66f712df67200fe41e231d304062017d => throw Oculto.Chamada("frmConhecimentoTransporte.c66f712df67200fe41e231d304062017d");
    }
}
