// Membros de frmOrcamento cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Views.Venda
{
    partial class frmOrcamento : global::Gestor.Views.Core.JanelaDados
    {
        internal dynamic gridViewItens => throw Oculto.Chamada("frmOrcamento.gridViewItens");
        internal dynamic c03418f1d19454e32316f9622684b5fca => throw Oculto.Chamada("frmOrcamento.c03418f1d19454e32316f9622684b5fca");
        internal dynamic txtLocalidade => throw Oculto.Chamada("frmOrcamento.txtLocalidade");
        internal dynamic c1d03eec2c9a258c5512f6b70b667a5cd => throw Oculto.Chamada("frmOrcamento.c1d03eec2c9a258c5512f6b70b667a5cd");
        internal dynamic c1d0d7703bec83a1e54304bdb9b8966a5(int a0) => throw Oculto.Chamada("frmOrcamento.c1d0d7703bec83a1e54304bdb9b8966a5");
        internal dynamic txtCepEndereco => throw Oculto.Chamada("frmOrcamento.txtCepEndereco");
        internal dynamic c2d436cfb4a33dd0354f40e7dec09b7cc => throw Oculto.Chamada("frmOrcamento.c2d436cfb4a33dd0354f40e7dec09b7cc");
        internal dynamic c2e212ed7ad33cb943f1f01ff7253ea20 => throw Oculto.Chamada("frmOrcamento.c2e212ed7ad33cb943f1f01ff7253ea20");
        internal dynamic lblValorDesconto => throw Oculto.Chamada("frmOrcamento.lblValorDesconto");
        internal object layPagamentos => throw Oculto.Chamada("frmOrcamento.layPagamentos");
        internal dynamic lciVendaComRemessa => throw Oculto.Chamada("frmOrcamento.lciVendaComRemessa");
        internal dynamic cbxTipoMovimentacao => throw Oculto.Chamada("frmOrcamento.cbxTipoMovimentacao");
        internal void c54cc1275883e35083d167e1756056237() => throw Oculto.Chamada("frmOrcamento.c54cc1275883e35083d167e1756056237");
        internal dynamic c62f531201baa326f30c2d3055d48cfca => throw Oculto.Chamada("frmOrcamento.c62f531201baa326f30c2d3055d48cfca");
        internal dynamic gridControlPagamentos => throw Oculto.Chamada("frmOrcamento.gridControlPagamentos");
        internal dynamic txtLogradouro => throw Oculto.Chamada("frmOrcamento.txtLogradouro");
        internal dynamic produtoCarregado;
        internal dynamic gridControlItens => throw Oculto.Chamada("frmOrcamento.gridControlItens");
        internal dynamic layTotais => throw Oculto.Chamada("frmOrcamento.layTotais");
        internal dynamic lkpUnidadeVenda => throw Oculto.Chamada("frmOrcamento.lkpUnidadeVenda");
        internal dynamic txtPesquisaProduto => throw Oculto.Chamada("frmOrcamento.txtPesquisaProduto");
        internal dynamic lblDesconto => throw Oculto.Chamada("frmOrcamento.lblDesconto");
        internal dynamic c7f0801b63d3d6b1b602f83ddb2ab5a94 => throw Oculto.Chamada("frmOrcamento.c7f0801b63d3d6b1b602f83ddb2ab5a94");
        internal dynamic c8136ed2ab978861ff502d6c5bcec81fe => throw Oculto.Chamada("frmOrcamento.c8136ed2ab978861ff502d6c5bcec81fe");
        internal dynamic c8bbdec07fc22ef3a003f13d40ea2e454 => throw Oculto.Chamada("frmOrcamento.c8bbdec07fc22ef3a003f13d40ea2e454");
        internal dynamic txtTipoMovimentacao => throw Oculto.Chamada("frmOrcamento.txtTipoMovimentacao");
        internal dynamic txtBairro => throw Oculto.Chamada("frmOrcamento.txtBairro");
        internal dynamic cb87cb9c5be4c6ddd113efb2585ebf581 => throw Oculto.Chamada("frmOrcamento.cb87cb9c5be4c6ddd113efb2585ebf581");
        internal dynamic cb970be69cbd5ad986b95e84367a4997c => throw Oculto.Chamada("frmOrcamento.cb970be69cbd5ad986b95e84367a4997c");
        internal bool cbc8affb51cfc33163ed174db8eb1b897;
        internal dynamic cbd85ba17384a90aa6d1e53e3f71331c0 => throw Oculto.Chamada("frmOrcamento.cbd85ba17384a90aa6d1e53e3f71331c0");
        internal dynamic gridViewDocumentosFiscais => throw Oculto.Chamada("frmOrcamento.gridViewDocumentosFiscais");
        internal global::SharpBal.BalancaDevice cc97e451873fd6d17e43425ad8c91d699(global::SharpBal.ModeloEnum a0) => throw Oculto.Chamada("frmOrcamento.cc97e451873fd6d17e43425ad8c91d699");
        internal dynamic txtPrecoProduto => throw Oculto.Chamada("frmOrcamento.txtPrecoProduto");
        internal decimal cdef495e99824fbdce9a107f0367363cf() => throw Oculto.Chamada("frmOrcamento.cdef495e99824fbdce9a107f0367363cf");
        internal dynamic cbxNumeroMesa => throw Oculto.Chamada("frmOrcamento.cbxNumeroMesa");
        internal dynamic gridControlTotais => throw Oculto.Chamada("frmOrcamento.gridControlTotais");
        internal dynamic btnGerarPdf => throw Oculto.Chamada("frmOrcamento.btnGerarPdf");
        internal dynamic txtComplemento => throw Oculto.Chamada("frmOrcamento.txtComplemento");
        internal object layReferencias => throw Oculto.Chamada("frmOrcamento.layReferencias");
        internal dynamic cf3c1d3355b766a4751a911748dc00e66 => throw Oculto.Chamada("frmOrcamento.cf3c1d3355b766a4751a911748dc00e66");
        internal global::System.Action cf4ba203ad558e0ee1219830568c59a4a => throw Oculto.Chamada("frmOrcamento.cf4ba203ad558e0ee1219830568c59a4a");
        internal dynamic gridControlReferencias => throw Oculto.Chamada("frmOrcamento.gridControlReferencias");
        internal dynamic ckbForaEstado => throw Oculto.Chamada("frmOrcamento.ckbForaEstado");
    }
}
