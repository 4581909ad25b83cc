// Membros de frmLoginInterface7 cujos nomes e alvos estão ocultos e não fazem parte do primeiro commit: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmLoginInterface7 : global::System.Windows.Forms.Form
    {
        internal global::System.Drawing.Drawing2D.GraphicsPath c0486d3460f09836e350eb8f7554ca363(object a0, int a1) => throw Oculto.Chamada("frmLoginInterface7.c0486d3460f09836e350eb8f7554ca363");
        internal void c0a09415fec9aaaf6724cc599615c0407(global::System.Drawing.Graphics a0) => throw Oculto.Chamada("frmLoginInterface7.c0a09415fec9aaaf6724cc599615c0407");
        internal dynamic c12f6f15b8cbd30976de8ab7d2f57a46a => throw Oculto.Chamada("frmLoginInterface7.c12f6f15b8cbd30976de8ab7d2f57a46a");
        internal dynamic c15f204e29d5867170603f6fc29ee079c => throw Oculto.Chamada("frmLoginInterface7.c15f204e29d5867170603f6fc29ee079c");
        internal global::System.Drawing.Point c2ca527050d47682c1f963e7fc91a3d0d;
        internal void c33c5d2a979f12507679b0ac443a736c2(global::System.Drawing.Graphics a0) => throw Oculto.Chamada("frmLoginInterface7.c33c5d2a979f12507679b0ac443a736c2");
        internal void c4a96ceae731083698f0bd64511aa6033(global::System.Drawing.Graphics a0, float a1, float a2, float a3, global::System.Drawing.Color a4, global::System.Drawing.Color a5) => throw Oculto.Chamada("frmLoginInterface7.c4a96ceae731083698f0bd64511aa6033");
        internal void c4c92a5101bb288d82806d2e0f65fb30a(bool a0) => throw Oculto.Chamada("frmLoginInterface7.c4c92a5101bb288d82806d2e0f65fb30a");
        internal dynamic c508510619b647e53b447392210b5047c => throw Oculto.Chamada("frmLoginInterface7.c508510619b647e53b447392210b5047c");
        internal dynamic c70922419f64777952f9beb19d34d6877 => throw Oculto.Chamada("frmLoginInterface7.c70922419f64777952f9beb19d34d6877");
        internal void c999d5fad010aedafe099d8ff147127e8(global::System.Drawing.Graphics a0, object a1, global::System.Drawing.Font a2, object a3, object a4, float a5, float a6) => throw Oculto.Chamada("frmLoginInterface7.c999d5fad010aedafe099d8ff147127e8");
        internal object ca9db3ab201a2c65980b6b3d00fd6b162 => throw Oculto.Chamada("frmLoginInterface7.ca9db3ab201a2c65980b6b3d00fd6b162");
        internal bool cb635988ee63fbc636f283f4df7f5ff43;
        internal dynamic cb7142eafbdfe2986132f3f056d06951a => throw Oculto.Chamada("frmLoginInterface7.cb7142eafbdfe2986132f3f056d06951a");
        internal string cb7c76a6002d3261a9cdf8d4f00b59006 => throw Oculto.Chamada("frmLoginInterface7.cb7c76a6002d3261a9cdf8d4f00b59006");
        internal void cb8b6e40c9f8c79003fb640e8204e515e(object a0) => throw Oculto.Chamada("frmLoginInterface7.cb8b6e40c9f8c79003fb640e8204e515e");
        internal string cc0db912b1eb8509dc061cb911dec03e3() => throw Oculto.Chamada("frmLoginInterface7.cc0db912b1eb8509dc061cb911dec03e3");
        internal dynamic cc294ced2ed020b38be07deb757db473c => throw Oculto.Chamada("frmLoginInterface7.cc294ced2ed020b38be07deb757db473c");
        internal global::System.Drawing.Color cc4b8eb030d92eccdb104ffe93b7d5b4e(global::System.Drawing.Color a0, object a1, object a2) => throw Oculto.Chamada("frmLoginInterface7.cc4b8eb030d92eccdb104ffe93b7d5b4e");
        internal bool cc4e8cc0cfe2b8aac7494d9ff1449de24;
        internal object ccb38478334a5996cc106d01bbdc53f9d => throw Oculto.Chamada("frmLoginInterface7.ccb38478334a5996cc106d01bbdc53f9d");
        internal global::System.Drawing.Color cda928470b526ca52b2df3c834bb91a10 => throw Oculto.Chamada("frmLoginInterface7.cda928470b526ca52b2df3c834bb91a10");
        internal dynamic cdd660be84a376b19437a1e2f0be4cb85 => throw Oculto.Chamada("frmLoginInterface7.cdd660be84a376b19437a1e2f0be4cb85");
        internal global::System.Drawing.Color cdf5a111a7ba6546ddf94622a09a01620 => throw Oculto.Chamada("frmLoginInterface7.cdf5a111a7ba6546ddf94622a09a01620");
        internal dynamic ce7b9c456586ffaeb07482fd818123590 => throw Oculto.Chamada("frmLoginInterface7.ce7b9c456586ffaeb07482fd818123590");
        internal string cf04718418bfa02e852888f7915afd0bb;
        internal void cf0fc4b4bb31e25fbb7c8a00cc4246e65(global::System.Drawing.Graphics a0) => throw Oculto.Chamada("frmLoginInterface7.cf0fc4b4bb31e25fbb7c8a00cc4246e65");
        internal dynamic cf59d196cfa8653da82377d268c68bfea => throw Oculto.Chamada("frmLoginInterface7.cf59d196cfa8653da82377d268c68bfea");
        internal bool cfca2982f14681eea50c4532a7087b7c1;
        internal dynamic cfe1ff5374cba5af970de7ba3ed0acf1d => throw Oculto.Chamada("frmLoginInterface7.cfe1ff5374cba5af970de7ba3ed0acf1d");
        internal void cfeda913a71a60713114a3117179e48db(global::System.Drawing.Graphics a0) => throw Oculto.Chamada("frmLoginInterface7.cfeda913a71a60713114a3117179e48db");
    }
}
