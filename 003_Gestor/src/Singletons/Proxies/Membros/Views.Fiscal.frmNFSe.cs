// Membros de frmNFSe cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Fiscal
{
    partial class frmNFSe : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic txtPIr => throw Oculto.Chamada("frmNFSe.txtPIr");
        internal dynamic txtDesconto => throw Oculto.Chamada("frmNFSe.txtDesconto");
        internal dynamic c12f9ed9bbf93ebb5726720705e67afde => throw Oculto.Chamada("frmNFSe.c12f9ed9bbf93ebb5726720705e67afde");
        internal dynamic c260bdb5d7f44547a71cc1604d3dff49a => throw Oculto.Chamada("frmNFSe.c260bdb5d7f44547a71cc1604d3dff49a");
        internal dynamic txtPIss => throw Oculto.Chamada("frmNFSe.txtPIss");
        internal dynamic txtPPCsll => throw Oculto.Chamada("frmNFSe.txtPPCsll");
        internal dynamic c6502d28ac66982cd449a06d7625bb9d4 => throw Oculto.Chamada("frmNFSe.c6502d28ac66982cd449a06d7625bb9d4");
        internal dynamic c76503db4da089cd42b308c2f8ae942e2 => throw Oculto.Chamada("frmNFSe.c76503db4da089cd42b308c2f8ae942e2");
        internal dynamic txtValorTotal => throw Oculto.Chamada("frmNFSe.txtValorTotal");
        internal dynamic txtPPIcms => throw Oculto.Chamada("frmNFSe.txtPPIcms");
        internal dynamic btnSimular => throw Oculto.Chamada("frmNFSe.btnSimular");
        internal dynamic txtPPCofins => throw Oculto.Chamada("frmNFSe.txtPPCofins");
        internal dynamic txtPPis => throw Oculto.Chamada("frmNFSe.txtPPis");
        internal dynamic txtDeducoes => throw Oculto.Chamada("frmNFSe.txtDeducoes");
    }
}
