// Membros de frmConfiguracaoInicial cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Sistema
{
    partial class frmConfiguracaoInicial : global::Gestor.Views.Core.JanelaSemDados
    {
        internal dynamic c06be8149b25aef35b6b359d632934598 => throw Oculto.Chamada("frmConfiguracaoInicial.c06be8149b25aef35b6b359d632934598");
        internal dynamic stringConexao;
        internal dynamic txtCodigoRegiao => throw Oculto.Chamada("frmConfiguracaoInicial.txtCodigoRegiao");
        internal dynamic c1aec5b64203eb430b719aa8928425704 => throw Oculto.Chamada("frmConfiguracaoInicial.c1aec5b64203eb430b719aa8928425704");
        internal void c21d1f9db112be2fadfa4a26efc8e38a8() => throw Oculto.Chamada("frmConfiguracaoInicial.c21d1f9db112be2fadfa4a26efc8e38a8");
        internal dynamic txtInscricaoEstadual => throw Oculto.Chamada("frmConfiguracaoInicial.txtInscricaoEstadual");
        internal void c2e3290f3c2cb74f32232b94cdc431b31() => throw Oculto.Chamada("frmConfiguracaoInicial.c2e3290f3c2cb74f32232b94cdc431b31");
        internal dynamic txtNomeFantasia => throw Oculto.Chamada("frmConfiguracaoInicial.txtNomeFantasia");
        internal dynamic txtCep => throw Oculto.Chamada("frmConfiguracaoInicial.txtCep");
        internal dynamic c3ee50dad272f08330fae94b18c825346 => throw Oculto.Chamada("frmConfiguracaoInicial.c3ee50dad272f08330fae94b18c825346");
        internal dynamic lkpCidade => throw Oculto.Chamada("frmConfiguracaoInicial.lkpCidade");
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmConfiguracaoInicial.c46daad05ad3ba9af8afd01f665d6baa0");
        internal dynamic txtBairro => throw Oculto.Chamada("frmConfiguracaoInicial.txtBairro");
        internal dynamic c4d1c6ad9996617862d08c39ccb779d9c => throw Oculto.Chamada("frmConfiguracaoInicial.c4d1c6ad9996617862d08c39ccb779d9c");
        internal dynamic c50d0792f965baf662de96a06db311cae => throw Oculto.Chamada("frmConfiguracaoInicial.c50d0792f965baf662de96a06db311cae");
        internal dynamic c53665f52518ff15e8f8abf143dd80983 => throw Oculto.Chamada("frmConfiguracaoInicial.c53665f52518ff15e8f8abf143dd80983");
        internal dynamic pageServidor => throw Oculto.Chamada("frmConfiguracaoInicial.pageServidor");
        internal dynamic txtServidor => throw Oculto.Chamada("frmConfiguracaoInicial.txtServidor");
        internal dynamic c78f5e025d8ab24e1bbbada954d52068f => throw Oculto.Chamada("frmConfiguracaoInicial.c78f5e025d8ab24e1bbbada954d52068f");
        internal dynamic c829d6011bdca0021632a5c03952b902c => throw Oculto.Chamada("frmConfiguracaoInicial.c829d6011bdca0021632a5c03952b902c");
        internal dynamic txtTelefone => throw Oculto.Chamada("frmConfiguracaoInicial.txtTelefone");
        internal dynamic c92d413637dca901b3fbf145b7b31825f => throw Oculto.Chamada("frmConfiguracaoInicial.c92d413637dca901b3fbf145b7b31825f");
        internal dynamic txtRazaoSocial => throw Oculto.Chamada("frmConfiguracaoInicial.txtRazaoSocial");
        internal int c9a356edbf2fee0f56cb8bdbf3bf8a756;
        internal dynamic c9b5becdb1c4c872e27fd7ef4362508ec;
        internal dynamic ca0e9b8cc21ea2ede5960ae9c15eeb8b6 => throw Oculto.Chamada("frmConfiguracaoInicial.ca0e9b8cc21ea2ede5960ae9c15eeb8b6");
        internal dynamic ca954f675414da06f5a7563648108a45a => throw Oculto.Chamada("frmConfiguracaoInicial.ca954f675414da06f5a7563648108a45a");
        internal dynamic cbxUF => throw Oculto.Chamada("frmConfiguracaoInicial.cbxUF");
        internal void cb32b2856475a78b8b4c2c64a57ad4a81() => throw Oculto.Chamada("frmConfiguracaoInicial.cb32b2856475a78b8b4c2c64a57ad4a81");
        internal global::DevExpress.XtraBars.Navigation.NavigationPageBase cb5f6c59a00ffac31e60ff70ee1f57759 => throw Oculto.Chamada("frmConfiguracaoInicial.cb5f6c59a00ffac31e60ff70ee1f57759");
        internal dynamic txtEndereco => throw Oculto.Chamada("frmConfiguracaoInicial.txtEndereco");
        internal dynamic tabEtapas => throw Oculto.Chamada("frmConfiguracaoInicial.tabEtapas");
        internal dynamic cc2fce43de3ef565161063cead23b0e99 => throw Oculto.Chamada("frmConfiguracaoInicial.cc2fce43de3ef565161063cead23b0e99");
        internal dynamic conexaoBanco;
        internal dynamic pageDadosEmpresa => throw Oculto.Chamada("frmConfiguracaoInicial.pageDadosEmpresa");
        internal dynamic ccfe226586f57f461f9ac3615ce3a8c64 => throw Oculto.Chamada("frmConfiguracaoInicial.ccfe226586f57f461f9ac3615ce3a8c64");
        internal dynamic cd2a61aa6b3add4c89a3ea37a9f95c756 => throw Oculto.Chamada("frmConfiguracaoInicial.cd2a61aa6b3add4c89a3ea37a9f95c756");
        internal dynamic txtNumero => throw Oculto.Chamada("frmConfiguracaoInicial.txtNumero");
        internal void cdb885987979a3d0e6b95193c0af8f430() => throw Oculto.Chamada("frmConfiguracaoInicial.cdb885987979a3d0e6b95193c0af8f430");
        internal bool cdcab67552f7c2eed3e8d91586ea858f7 => throw Oculto.Chamada("frmConfiguracaoInicial.cdcab67552f7c2eed3e8d91586ea858f7");
        internal dynamic cbxRegimeTributario => throw Oculto.Chamada("frmConfiguracaoInicial.cbxRegimeTributario");
        internal dynamic txtEmail => throw Oculto.Chamada("frmConfiguracaoInicial.txtEmail");
        internal void ce977c51dc9566b5b2eba940feddef294() => throw Oculto.Chamada("frmConfiguracaoInicial.ce977c51dc9566b5b2eba940feddef294");
        internal dynamic cea279e908ab58e6f3b728983a999be01 => throw Oculto.Chamada("frmConfiguracaoInicial.cea279e908ab58e6f3b728983a999be01");
        internal dynamic cf09f2c202a8f9ada86bd6dd165516331 => throw Oculto.Chamada("frmConfiguracaoInicial.cf09f2c202a8f9ada86bd6dd165516331");
        internal dynamic cf0cc5436048b81ed1ebd0cd21b993063 => throw Oculto.Chamada("frmConfiguracaoInicial.cf0cc5436048b81ed1ebd0cd21b993063");
        internal dynamic txtPortaServidor => throw Oculto.Chamada("frmConfiguracaoInicial.txtPortaServidor");
    }
}
