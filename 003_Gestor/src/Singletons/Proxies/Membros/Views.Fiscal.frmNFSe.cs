// Membros de frmNFSe cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Fiscal
{
    partial class frmNFSe : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c01e016d7ac82c9fe3fdd1d5d00f5b5e5 => throw Oculto.Chamada("frmNFSe.c01e016d7ac82c9fe3fdd1d5d00f5b5e5");
        internal dynamic c0fae9d9b601e082d37f36d1d5a1dc97c => throw Oculto.Chamada("frmNFSe.c0fae9d9b601e082d37f36d1d5a1dc97c");
        internal dynamic c12f9ed9bbf93ebb5726720705e67afde => throw Oculto.Chamada("frmNFSe.c12f9ed9bbf93ebb5726720705e67afde");
        internal dynamic c260bdb5d7f44547a71cc1604d3dff49a => throw Oculto.Chamada("frmNFSe.c260bdb5d7f44547a71cc1604d3dff49a");
        internal dynamic c354580563cbeda90091fd7a946df8cf8 => throw Oculto.Chamada("frmNFSe.c354580563cbeda90091fd7a946df8cf8");
        internal dynamic c503dda604381256c1e00581acc9d288a => throw Oculto.Chamada("frmNFSe.c503dda604381256c1e00581acc9d288a");
        internal dynamic c6502d28ac66982cd449a06d7625bb9d4 => throw Oculto.Chamada("frmNFSe.c6502d28ac66982cd449a06d7625bb9d4");
        internal dynamic c76503db4da089cd42b308c2f8ae942e2 => throw Oculto.Chamada("frmNFSe.c76503db4da089cd42b308c2f8ae942e2");
        internal dynamic ca0cb56337ff34ade6faf3a298f3879d4 => throw Oculto.Chamada("frmNFSe.ca0cb56337ff34ade6faf3a298f3879d4");
        internal dynamic caeaeca9a0c56f61d743e73a798903d05 => throw Oculto.Chamada("frmNFSe.caeaeca9a0c56f61d743e73a798903d05");
        internal dynamic cc2327212ab97f20524a9bc6d7007cd53 => throw Oculto.Chamada("frmNFSe.cc2327212ab97f20524a9bc6d7007cd53");
        internal dynamic cc4884bb3e7175b337bb2a4f65104c373 => throw Oculto.Chamada("frmNFSe.cc4884bb3e7175b337bb2a4f65104c373");
        internal dynamic cdde716e8065efa3a2e1e75e800107e54 => throw Oculto.Chamada("frmNFSe.cdde716e8065efa3a2e1e75e800107e54");
        internal dynamic ceb694736c08048f583ad68514d0e6b54 => throw Oculto.Chamada("frmNFSe.ceb694736c08048f583ad68514d0e6b54");
    }
}
