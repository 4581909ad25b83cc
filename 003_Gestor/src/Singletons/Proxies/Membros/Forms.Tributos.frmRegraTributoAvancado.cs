// Membros de frmRegraTributoAvancado cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Forms.Tributos
{
    partial class frmRegraTributoAvancado : global::DevExpress.XtraGrid.Views.Grid.EditFormUserControl
    {
        internal dynamic c24206a9fc25640203aac8633301c0bd4 => throw Oculto.Chamada("frmRegraTributoAvancado.c24206a9fc25640203aac8633301c0bd4");
        internal dynamic c2ad71e3a34ac18eb7a6d5a43911e4f68 => throw Oculto.Chamada("frmRegraTributoAvancado.c2ad71e3a34ac18eb7a6d5a43911e4f68");
        internal dynamic c3742b1ecfc889db8f865b49544e62bed => throw Oculto.Chamada("frmRegraTributoAvancado.c3742b1ecfc889db8f865b49544e62bed");
        internal dynamic c522a3c23f0013e4d6fc3fdf3f6a0e9f2 => throw Oculto.Chamada("frmRegraTributoAvancado.c522a3c23f0013e4d6fc3fdf3f6a0e9f2");
        internal dynamic c6dcbad49b99cccd8be30b315253c3208 => throw Oculto.Chamada("frmRegraTributoAvancado.c6dcbad49b99cccd8be30b315253c3208");
        internal dynamic cbxClassificacao => throw Oculto.Chamada("frmRegraTributoAvancado.cbxClassificacao");
        internal dynamic c76fed8ff1cd5ed8676937627ced53be1 => throw Oculto.Chamada("frmRegraTributoAvancado.c76fed8ff1cd5ed8676937627ced53be1");
        internal dynamic txtIpiST => throw Oculto.Chamada("frmRegraTributoAvancado.txtIpiST");
        internal dynamic c9133d362b585ed401ed1b6c387634716 => throw Oculto.Chamada("frmRegraTributoAvancado.c9133d362b585ed401ed1b6c387634716");
        internal dynamic txtIcmsST => throw Oculto.Chamada("frmRegraTributoAvancado.txtIcmsST");
        internal dynamic lkpClassificacaoTributaria => throw Oculto.Chamada("frmRegraTributoAvancado.lkpClassificacaoTributaria");
        internal dynamic cad8cd4c1326bf2e1386219bcc7f8cd4b => throw Oculto.Chamada("frmRegraTributoAvancado.cad8cd4c1326bf2e1386219bcc7f8cd4b");
        internal dynamic cbe036b495f50edb8aef155c20763801d => throw Oculto.Chamada("frmRegraTributoAvancado.cbe036b495f50edb8aef155c20763801d");
        internal dynamic cbxUF => throw Oculto.Chamada("frmRegraTributoAvancado.cbxUF");
        internal dynamic cc370e6e49b5fab26d34889cc097bcc8d => throw Oculto.Chamada("frmRegraTributoAvancado.cc370e6e49b5fab26d34889cc097bcc8d");
        internal dynamic components => throw Oculto.Chamada("frmRegraTributoAvancado.components");
        internal dynamic cd5fa9ad40858dc05863e852e6f1615e8 => throw Oculto.Chamada("frmRegraTributoAvancado.cd5fa9ad40858dc05863e852e6f1615e8");
        internal dynamic txtPisCofinsST => throw Oculto.Chamada("frmRegraTributoAvancado.txtPisCofinsST");
        internal dynamic cddcd695e91c576ae4bcdfa93e7adfcf5 => throw Oculto.Chamada("frmRegraTributoAvancado.cddcd695e91c576ae4bcdfa93e7adfcf5");
    }
}
