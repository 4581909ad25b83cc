// Membros de frmPessoa cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Pessoas
{
    partial class frmPessoa : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic cbTipoPessoa => throw Oculto.Chamada("frmPessoa.cbTipoPessoa");
        internal dynamic grupoFinanceiro => throw Oculto.Chamada("frmPessoa.grupoFinanceiro");
        internal dynamic c10ff2b52feef1d2e43e884f827f8112b => throw Oculto.Chamada("frmPessoa.c10ff2b52feef1d2e43e884f827f8112b");
        internal dynamic grdEnderecos => throw Oculto.Chamada("frmPessoa.grdEnderecos");
        internal dynamic c332b6331419fe3cf746bf85294375a09 => throw Oculto.Chamada("frmPessoa.c332b6331419fe3cf746bf85294375a09");
        internal global::DevExpress.XtraLayout.LayoutControlGroup grupoEnderecos => throw Oculto.Chamada("frmPessoa.grupoEnderecos");
        internal dynamic edtFantasia => throw Oculto.Chamada("frmPessoa.edtFantasia");
        internal dynamic edtCep => throw Oculto.Chamada("frmPessoa.edtCep");
        internal dynamic edtCidade => throw Oculto.Chamada("frmPessoa.edtCidade");
        internal dynamic c459742174a94c5a33e6eaf146b7e3259 => throw Oculto.Chamada("frmPessoa.c459742174a94c5a33e6eaf146b7e3259");
        internal dynamic edtBairro => throw Oculto.Chamada("frmPessoa.edtBairro");
        internal dynamic c4c155d28495c1ad5889b8fafc9fbc692 => throw Oculto.Chamada("frmPessoa.c4c155d28495c1ad5889b8fafc9fbc692");
        internal dynamic grdDocumentos => throw Oculto.Chamada("frmPessoa.grdDocumentos");
        internal dynamic lblRgIe => throw Oculto.Chamada("frmPessoa.lblRgIe");
        internal dynamic edtNome => throw Oculto.Chamada("frmPessoa.edtNome");
        internal global::DevExpress.XtraLayout.LayoutControlGroup grupoReferencias => throw Oculto.Chamada("frmPessoa.grupoReferencias");
        internal dynamic gvEnderecos => throw Oculto.Chamada("frmPessoa.gvEnderecos");
        internal dynamic imgFoto => throw Oculto.Chamada("frmPessoa.imgFoto");
        internal dynamic edtUF => throw Oculto.Chamada("frmPessoa.edtUF");
        internal dynamic edtLogradouro => throw Oculto.Chamada("frmPessoa.edtLogradouro");
        internal dynamic cd0b67f088afd13a32be1aafec728fa85 => throw Oculto.Chamada("frmPessoa.cd0b67f088afd13a32be1aafec728fa85");
        internal dynamic edtNumero => throw Oculto.Chamada("frmPessoa.edtNumero");
        internal dynamic gvReferencias => throw Oculto.Chamada("frmPessoa.gvReferencias");
        internal dynamic edtComplemento => throw Oculto.Chamada("frmPessoa.edtComplemento");
        internal dynamic grdContatos => throw Oculto.Chamada("frmPessoa.grdContatos");
        internal dynamic cf3c1d3355b766a4751a911748dc00e66 => throw Oculto.Chamada("frmPessoa.cf3c1d3355b766a4751a911748dc00e66");
        internal dynamic cf5a8d37f96f8b4d39369a78c4126dc49 => throw Oculto.Chamada("frmPessoa.cf5a8d37f96f8b4d39369a78c4126dc49");
    }
}
