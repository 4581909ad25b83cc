// Membros de frmOrcamento cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Venda
{
    partial class frmOrcamento : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic c00c2796c1d35b53c31f1fd2b2d6d60eb => throw Oculto.Chamada("frmOrcamento.c00c2796c1d35b53c31f1fd2b2d6d60eb");
        internal dynamic c03418f1d19454e32316f9622684b5fca => throw Oculto.Chamada("frmOrcamento.c03418f1d19454e32316f9622684b5fca");
        internal dynamic c0633e740583c73590960f3280a37e390 => throw Oculto.Chamada("frmOrcamento.c0633e740583c73590960f3280a37e390");
        internal dynamic c1d03eec2c9a258c5512f6b70b667a5cd => throw Oculto.Chamada("frmOrcamento.c1d03eec2c9a258c5512f6b70b667a5cd");
        internal dynamic c1d0d7703bec83a1e54304bdb9b8966a5(int a0) => throw Oculto.Chamada("frmOrcamento.c1d0d7703bec83a1e54304bdb9b8966a5");
        internal dynamic c20dd7ce46f672ecd30c930381ac5524a => throw Oculto.Chamada("frmOrcamento.c20dd7ce46f672ecd30c930381ac5524a");
        internal dynamic c2d436cfb4a33dd0354f40e7dec09b7cc => throw Oculto.Chamada("frmOrcamento.c2d436cfb4a33dd0354f40e7dec09b7cc");
        internal dynamic c2e212ed7ad33cb943f1f01ff7253ea20 => throw Oculto.Chamada("frmOrcamento.c2e212ed7ad33cb943f1f01ff7253ea20");
        internal dynamic c36be1e266498c9d59eda62461accd74d => throw Oculto.Chamada("frmOrcamento.c36be1e266498c9d59eda62461accd74d");
        internal object c3a4df6448add4bf0539f07338ab786d8 => throw Oculto.Chamada("frmOrcamento.c3a4df6448add4bf0539f07338ab786d8");
        internal dynamic c3da067975bcbad6711c6566f8427e7cc => throw Oculto.Chamada("frmOrcamento.c3da067975bcbad6711c6566f8427e7cc");
        internal dynamic c495334c6004f1f89feb4a7ce1b5202e5 => throw Oculto.Chamada("frmOrcamento.c495334c6004f1f89feb4a7ce1b5202e5");
        internal void c54cc1275883e35083d167e1756056237() => throw Oculto.Chamada("frmOrcamento.c54cc1275883e35083d167e1756056237");
        internal dynamic c62f531201baa326f30c2d3055d48cfca => throw Oculto.Chamada("frmOrcamento.c62f531201baa326f30c2d3055d48cfca");
        internal dynamic c65615c0d29ffd9db7ad5210835a5b32f => throw Oculto.Chamada("frmOrcamento.c65615c0d29ffd9db7ad5210835a5b32f");
        internal dynamic c65907a835e4791290b94adc197f4f66e => throw Oculto.Chamada("frmOrcamento.c65907a835e4791290b94adc197f4f66e");
        internal dynamic c6db882f8ac0ae17ece51ba75a74e544d;
        internal dynamic c74a97559560d3d62633ed13fd4d77a8f => throw Oculto.Chamada("frmOrcamento.c74a97559560d3d62633ed13fd4d77a8f");
        internal dynamic c75c8852a8c6a62f50f57350a27e3506d => throw Oculto.Chamada("frmOrcamento.c75c8852a8c6a62f50f57350a27e3506d");
        internal dynamic c7771e687bc4219252648207379d4b328 => throw Oculto.Chamada("frmOrcamento.c7771e687bc4219252648207379d4b328");
        internal dynamic c798da3c2a5f402f1d3bb7055152e1a12 => throw Oculto.Chamada("frmOrcamento.c798da3c2a5f402f1d3bb7055152e1a12");
        internal dynamic c7ab4a458db190fcba545d235bdd9dd5c => throw Oculto.Chamada("frmOrcamento.c7ab4a458db190fcba545d235bdd9dd5c");
        internal dynamic c7f0801b63d3d6b1b602f83ddb2ab5a94 => throw Oculto.Chamada("frmOrcamento.c7f0801b63d3d6b1b602f83ddb2ab5a94");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmOrcamento.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic c8bbdec07fc22ef3a003f13d40ea2e454 => throw Oculto.Chamada("frmOrcamento.c8bbdec07fc22ef3a003f13d40ea2e454");
        internal dynamic c91caf4135cda2070a6ee154cda28554c => throw Oculto.Chamada("frmOrcamento.c91caf4135cda2070a6ee154cda28554c");
        internal dynamic c9eb95a3c6ca65fc40f1bfc4c45ac65fd => throw Oculto.Chamada("frmOrcamento.c9eb95a3c6ca65fc40f1bfc4c45ac65fd");
        internal dynamic cb87cb9c5be4c6ddd113efb2585ebf581 => throw Oculto.Chamada("frmOrcamento.cb87cb9c5be4c6ddd113efb2585ebf581");
        internal dynamic cb970be69cbd5ad986b95e84367a4997c => throw Oculto.Chamada("frmOrcamento.cb970be69cbd5ad986b95e84367a4997c");
        internal bool cbc8affb51cfc33163ed174db8eb1b897;
        internal dynamic cbd85ba17384a90aa6d1e53e3f71331c0 => throw Oculto.Chamada("frmOrcamento.cbd85ba17384a90aa6d1e53e3f71331c0");
        internal dynamic cc94514e8005d2bdc6f61ca8fa330c062 => throw Oculto.Chamada("frmOrcamento.cc94514e8005d2bdc6f61ca8fa330c062");
        internal global::SharpBal.BalancaDevice cc97e451873fd6d17e43425ad8c91d699(global::SharpBal.ModeloEnum a0) => throw Oculto.Chamada("frmOrcamento.cc97e451873fd6d17e43425ad8c91d699");
        internal dynamic cc9ce1bfa367083e497a4d8ae2341e702 => throw Oculto.Chamada("frmOrcamento.cc9ce1bfa367083e497a4d8ae2341e702");
        internal decimal cdef495e99824fbdce9a107f0367363cf() => throw Oculto.Chamada("frmOrcamento.cdef495e99824fbdce9a107f0367363cf");
        internal dynamic ce196fb281fa101591c7295ba2d6ff063 => throw Oculto.Chamada("frmOrcamento.ce196fb281fa101591c7295ba2d6ff063");
        internal dynamic ce1aa3cbeeafd34ed354e3ab21f9e97f5 => throw Oculto.Chamada("frmOrcamento.ce1aa3cbeeafd34ed354e3ab21f9e97f5");
        internal dynamic ce26938be2c25dde9e1674588f87954dd => throw Oculto.Chamada("frmOrcamento.ce26938be2c25dde9e1674588f87954dd");
        internal dynamic ce963f05ea12a7f36958cfeb7e9ed4eb5 => throw Oculto.Chamada("frmOrcamento.ce963f05ea12a7f36958cfeb7e9ed4eb5");
        internal object cec902937ede436c6136782bc43b842fa => throw Oculto.Chamada("frmOrcamento.cec902937ede436c6136782bc43b842fa");
        internal dynamic cf3c1d3355b766a4751a911748dc00e66 => throw Oculto.Chamada("frmOrcamento.cf3c1d3355b766a4751a911748dc00e66");
        internal global::System.Action cf4ba203ad558e0ee1219830568c59a4a => throw Oculto.Chamada("frmOrcamento.cf4ba203ad558e0ee1219830568c59a4a");
        internal dynamic cf562ae79a9924a68074f562b8a1554c2 => throw Oculto.Chamada("frmOrcamento.cf562ae79a9924a68074f562b8a1554c2");
        internal dynamic cf8e45242e42e46677cf2cf802f02986d => throw Oculto.Chamada("frmOrcamento.cf8e45242e42e46677cf2cf802f02986d");
    }
}
