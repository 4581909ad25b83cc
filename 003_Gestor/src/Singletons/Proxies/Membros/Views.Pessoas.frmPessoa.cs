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
        internal dynamic c275574d8863a2972c6b9ad2827c65d6f => throw Oculto.Chamada("frmPessoa.c275574d8863a2972c6b9ad2827c65d6f");
        internal dynamic c332b6331419fe3cf746bf85294375a09 => throw Oculto.Chamada("frmPessoa.c332b6331419fe3cf746bf85294375a09");
        internal global::DevExpress.XtraLayout.LayoutControlGroup c37910632ca3037e0dd98bcc4521b9a02 => throw Oculto.Chamada("frmPessoa.c37910632ca3037e0dd98bcc4521b9a02");
        internal dynamic c3a512b841d7c9c0680c3d61be1a50c97 => throw Oculto.Chamada("frmPessoa.c3a512b841d7c9c0680c3d61be1a50c97");
        internal dynamic c3e18a093af4933cce12c78f3cd98da00 => throw Oculto.Chamada("frmPessoa.c3e18a093af4933cce12c78f3cd98da00");
        internal dynamic c430dcddfe130694c93869b1ecae32c22 => throw Oculto.Chamada("frmPessoa.c430dcddfe130694c93869b1ecae32c22");
        internal dynamic c459742174a94c5a33e6eaf146b7e3259 => throw Oculto.Chamada("frmPessoa.c459742174a94c5a33e6eaf146b7e3259");
        internal dynamic c4749089d9476f1cc4d857fc11561510a => throw Oculto.Chamada("frmPessoa.c4749089d9476f1cc4d857fc11561510a");
        internal dynamic c4c155d28495c1ad5889b8fafc9fbc692 => throw Oculto.Chamada("frmPessoa.c4c155d28495c1ad5889b8fafc9fbc692");
        internal dynamic c540a129f520ba4e3ecb99f87fbcc74e4 => throw Oculto.Chamada("frmPessoa.c540a129f520ba4e3ecb99f87fbcc74e4");
        internal dynamic c93f52d1680a5dcb754fffbfd5dd42782 => throw Oculto.Chamada("frmPessoa.c93f52d1680a5dcb754fffbfd5dd42782");
        internal dynamic c943ffa4b2dd495130703415ce4b57768 => throw Oculto.Chamada("frmPessoa.c943ffa4b2dd495130703415ce4b57768");
        internal global::DevExpress.XtraLayout.LayoutControlGroup c965f09d5a00cd450508b41fe23e57cba => throw Oculto.Chamada("frmPessoa.c965f09d5a00cd450508b41fe23e57cba");
        internal dynamic c9b7cb56642073fc0b9553e7a2ce37495 => throw Oculto.Chamada("frmPessoa.c9b7cb56642073fc0b9553e7a2ce37495");
        internal dynamic c9dcc4a70f912b9b55db8f3da9bae9fe6 => throw Oculto.Chamada("frmPessoa.c9dcc4a70f912b9b55db8f3da9bae9fe6");
        internal dynamic cb1eac079d2e4cb42dd30d41452857aad => throw Oculto.Chamada("frmPessoa.cb1eac079d2e4cb42dd30d41452857aad");
        internal dynamic cb6328d3be82f14690ef22040ec03ebe0 => throw Oculto.Chamada("frmPessoa.cb6328d3be82f14690ef22040ec03ebe0");
        internal dynamic cd0b67f088afd13a32be1aafec728fa85 => throw Oculto.Chamada("frmPessoa.cd0b67f088afd13a32be1aafec728fa85");
        internal dynamic cd3c8aa5a8c86ad496f1bb342b3e691a6 => throw Oculto.Chamada("frmPessoa.cd3c8aa5a8c86ad496f1bb342b3e691a6");
        internal dynamic ce04de2ee3dd8c8e06d8e10726a23a75f => throw Oculto.Chamada("frmPessoa.ce04de2ee3dd8c8e06d8e10726a23a75f");
        internal dynamic ce5038f0210fe224bde1e935b5b88ff0e => throw Oculto.Chamada("frmPessoa.ce5038f0210fe224bde1e935b5b88ff0e");
        internal dynamic cf265ccc4e461ac2f5146c434e9173742 => throw Oculto.Chamada("frmPessoa.cf265ccc4e461ac2f5146c434e9173742");
        internal dynamic cf3c1d3355b766a4751a911748dc00e66 => throw Oculto.Chamada("frmPessoa.cf3c1d3355b766a4751a911748dc00e66");
        internal dynamic cf5a8d37f96f8b4d39369a78c4126dc49 => throw Oculto.Chamada("frmPessoa.cf5a8d37f96f8b4d39369a78c4126dc49");
    }
}
