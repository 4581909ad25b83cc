// Membros de frmGarantia cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmGarantia : global::Gestor.Padrao.JanelaPadrao
    {
        internal dynamic gridViewItens => throw Oculto.Chamada("frmGarantia.gridViewItens");
        internal dynamic bsFuncionarios => throw Oculto.Chamada("frmGarantia.bsFuncionarios");
        internal dynamic lkpTermoGarantia => throw Oculto.Chamada("frmGarantia.lkpTermoGarantia");
        internal dynamic c3244c84836ddab487dec8b324e65a218 => throw Oculto.Chamada("frmGarantia.c3244c84836ddab487dec8b324e65a218");
        internal global::Gestor.Modelos.Correntista funcionario => throw Oculto.Chamada("frmGarantia.funcionario");
        internal global::Gestor.Modelos.Correntista cliente => throw Oculto.Chamada("frmGarantia.cliente");
        internal dynamic txtTermo => throw Oculto.Chamada("frmGarantia.txtTermo");
        internal dynamic bsClientes => throw Oculto.Chamada("frmGarantia.bsClientes");
        internal dynamic produtos => throw Oculto.Chamada("frmGarantia.produtos");
    }
}
