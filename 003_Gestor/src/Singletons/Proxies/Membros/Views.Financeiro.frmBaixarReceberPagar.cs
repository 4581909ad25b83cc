// Membros de frmBaixarReceberPagar cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Financeiro
{
    partial class frmBaixarReceberPagar : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c5295580d642246c94b3a3ec485054f4b => throw Oculto.Chamada("frmBaixarReceberPagar.c5295580d642246c94b3a3ec485054f4b");
        internal dynamic c7a8ce259a81f7b915f8b89e2d2961c35 => throw Oculto.Chamada("frmBaixarReceberPagar.c7a8ce259a81f7b915f8b89e2d2961c35");
        internal dynamic c7d699f921ec3f9c260bb9188b1904caa => throw Oculto.Chamada("frmBaixarReceberPagar.c7d699f921ec3f9c260bb9188b1904caa");
        internal dynamic c90145a016efab468b36abf76301e801c => throw Oculto.Chamada("frmBaixarReceberPagar.c90145a016efab468b36abf76301e801c");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cb03dd01d82e48582570c77d254c692ed => throw Oculto.Chamada("frmBaixarReceberPagar.cb03dd01d82e48582570c77d254c692ed");
        internal dynamic cb7a720cae3faea9d432db70676f22db4 => throw Oculto.Chamada("frmBaixarReceberPagar.cb7a720cae3faea9d432db70676f22db4");
        internal dynamic cb87cb9c5be4c6ddd113efb2585ebf581 => throw Oculto.Chamada("frmBaixarReceberPagar.cb87cb9c5be4c6ddd113efb2585ebf581");
        internal global::DevExpress.XtraGrid.Columns.GridColumn cba6f7f4172fa00a23cc9fae8e4bd92a9 => throw Oculto.Chamada("frmBaixarReceberPagar.cba6f7f4172fa00a23cc9fae8e4bd92a9");
        internal dynamic cbc8d4e7de51f2f6ffdf4a82193cade11 => throw Oculto.Chamada("frmBaixarReceberPagar.cbc8d4e7de51f2f6ffdf4a82193cade11");
        internal dynamic cc262c1fc2da6acbd0f584d72cea920c5 => throw Oculto.Chamada("frmBaixarReceberPagar.cc262c1fc2da6acbd0f584d72cea920c5");
        internal dynamic cc6c229af51054939a8e859b430e9c030 => throw Oculto.Chamada("frmBaixarReceberPagar.cc6c229af51054939a8e859b430e9c030");
        internal dynamic cdb8cd30b18cff8597a0f413dfa0a14f7 => throw Oculto.Chamada("frmBaixarReceberPagar.cdb8cd30b18cff8597a0f413dfa0a14f7");
    }
}
