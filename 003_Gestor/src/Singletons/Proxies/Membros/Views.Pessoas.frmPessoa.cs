// Membros de frmPessoa cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Pessoas
{
    partial class frmPessoa : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c06be8149b25aef35b6b359d632934598 => throw Oculto.Chamada("frmPessoa.c06be8149b25aef35b6b359d632934598");
        internal dynamic c0b11787798fdd30b7bb0dbb5ae955b36 => throw Oculto.Chamada("frmPessoa.c0b11787798fdd30b7bb0dbb5ae955b36");
        internal dynamic c10ff2b52feef1d2e43e884f827f8112b => throw Oculto.Chamada("frmPessoa.c10ff2b52feef1d2e43e884f827f8112b");
        internal dynamic grdEnderecos => throw Oculto.Chamada("frmPessoa.grdEnderecos");
        internal dynamic c332b6331419fe3cf746bf85294375a09 => throw Oculto.Chamada("frmPessoa.c332b6331419fe3cf746bf85294375a09");
        internal global::DevExpress.XtraLayout.LayoutControlGroup c37910632ca3037e0dd98bcc4521b9a02 => throw Oculto.Chamada("frmPessoa.c37910632ca3037e0dd98bcc4521b9a02");
        internal dynamic edtFantasia => throw Oculto.Chamada("frmPessoa.edtFantasia");
        internal dynamic edtCep => throw Oculto.Chamada("frmPessoa.edtCep");
        internal dynamic edtCidade => throw Oculto.Chamada("frmPessoa.edtCidade");
        internal dynamic c459742174a94c5a33e6eaf146b7e3259 => throw Oculto.Chamada("frmPessoa.c459742174a94c5a33e6eaf146b7e3259");
        internal dynamic edtBairro => throw Oculto.Chamada("frmPessoa.edtBairro");
        internal dynamic c4c155d28495c1ad5889b8fafc9fbc692 => throw Oculto.Chamada("frmPessoa.c4c155d28495c1ad5889b8fafc9fbc692");
        internal dynamic grdDocumentos => throw Oculto.Chamada("frmPessoa.grdDocumentos");
        internal dynamic c93f52d1680a5dcb754fffbfd5dd42782 => throw Oculto.Chamada("frmPessoa.c93f52d1680a5dcb754fffbfd5dd42782");
        internal dynamic edtNome => throw Oculto.Chamada("frmPessoa.edtNome");
        internal global::DevExpress.XtraLayout.LayoutControlGroup c965f09d5a00cd450508b41fe23e57cba => throw Oculto.Chamada("frmPessoa.c965f09d5a00cd450508b41fe23e57cba");
        internal dynamic c9b7cb56642073fc0b9553e7a2ce37495 => throw Oculto.Chamada("frmPessoa.c9b7cb56642073fc0b9553e7a2ce37495");
        internal dynamic c9dcc4a70f912b9b55db8f3da9bae9fe6 => throw Oculto.Chamada("frmPessoa.c9dcc4a70f912b9b55db8f3da9bae9fe6");
        internal dynamic edtUF => throw Oculto.Chamada("frmPessoa.edtUF");
        internal dynamic edtLogradouro => throw Oculto.Chamada("frmPessoa.edtLogradouro");
        internal dynamic cd0b67f088afd13a32be1aafec728fa85 => throw Oculto.Chamada("frmPessoa.cd0b67f088afd13a32be1aafec728fa85");
        internal dynamic edtNumero => throw Oculto.Chamada("frmPessoa.edtNumero");
        internal dynamic ce04de2ee3dd8c8e06d8e10726a23a75f => throw Oculto.Chamada("frmPessoa.ce04de2ee3dd8c8e06d8e10726a23a75f");
        internal dynamic edtComplemento => throw Oculto.Chamada("frmPessoa.edtComplemento");
        internal dynamic grdContatos => throw Oculto.Chamada("frmPessoa.grdContatos");
        internal dynamic cf3c1d3355b766a4751a911748dc00e66 => throw Oculto.Chamada("frmPessoa.cf3c1d3355b766a4751a911748dc00e66");
        internal dynamic cf5a8d37f96f8b4d39369a78c4126dc49 => throw Oculto.Chamada("frmPessoa.cf5a8d37f96f8b4d39369a78c4126dc49");
    }
}
