// Membros de frmGarantia cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor
{
    partial class frmGarantia : global::Gestor.Padrao.JanelaPadrao
    {
        internal dynamic c19752f0b8219f66fa07834cc0cd6376d => throw Oculto.Chamada("frmGarantia.c19752f0b8219f66fa07834cc0cd6376d");
        internal dynamic c29b4dc31a2cc357c02edf2e8bba5f3d5 => throw Oculto.Chamada("frmGarantia.c29b4dc31a2cc357c02edf2e8bba5f3d5");
        internal dynamic c3126035b170e4ecb6d5567fc5c2efcc0 => throw Oculto.Chamada("frmGarantia.c3126035b170e4ecb6d5567fc5c2efcc0");
        internal dynamic c3244c84836ddab487dec8b324e65a218 => throw Oculto.Chamada("frmGarantia.c3244c84836ddab487dec8b324e65a218");
        internal global::Gestor.Modelos.Correntista c6183c587e19584e960a491c836bc2429 => throw Oculto.Chamada("frmGarantia.c6183c587e19584e960a491c836bc2429");
        internal global::Gestor.Modelos.Correntista c847c5c38803ca2badec5157e4d2a5125 => throw Oculto.Chamada("frmGarantia.c847c5c38803ca2badec5157e4d2a5125");
        internal dynamic cc934e3bb4cde2d7801f1e47eef9d2107 => throw Oculto.Chamada("frmGarantia.cc934e3bb4cde2d7801f1e47eef9d2107");
        internal dynamic ccdb4d63af4c8746de12954c3dce3a260 => throw Oculto.Chamada("frmGarantia.ccdb4d63af4c8746de12954c3dce3a260");
        internal dynamic cf77b7224d7394df4341c3887684ec66b => throw Oculto.Chamada("frmGarantia.cf77b7224d7394df4341c3887684ec66b");
    }
}
