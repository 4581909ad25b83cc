// Membros de WidgetFinanceiro cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Widgets
{
    partial class WidgetFinanceiro : global::DevExpress.XtraEditors.XtraUserControl
    {
        internal dynamic c1fab2afa6c31e25ff924a9bc8d7a0b11 => throw Oculto.Chamada("WidgetFinanceiro.c1fab2afa6c31e25ff924a9bc8d7a0b11");
        internal dynamic c2f86c7260b7fa8216b2f2c2a74847166 => throw Oculto.Chamada("WidgetFinanceiro.c2f86c7260b7fa8216b2f2c2a74847166");
        internal dynamic c4684beaae04e781a6961543e6acee723 => throw Oculto.Chamada("WidgetFinanceiro.c4684beaae04e781a6961543e6acee723");
        internal dynamic c4ace05961387319a6340d6d0dd337141 => throw Oculto.Chamada("WidgetFinanceiro.c4ace05961387319a6340d6d0dd337141");
        internal dynamic c5a557a7ac1c8cb453c8a6930fc2fb710 => throw Oculto.Chamada("WidgetFinanceiro.c5a557a7ac1c8cb453c8a6930fc2fb710");
        internal dynamic c8243952d80ed92292915851e5d06070a => throw Oculto.Chamada("WidgetFinanceiro.c8243952d80ed92292915851e5d06070a");
        internal dynamic c90f3b2c736e0222298167f2536555a35 => throw Oculto.Chamada("WidgetFinanceiro.c90f3b2c736e0222298167f2536555a35");
        internal dynamic caa36faba5e5b0ae7ef4f8d329b5eae71 => throw Oculto.Chamada("WidgetFinanceiro.caa36faba5e5b0ae7ef4f8d329b5eae71");
    }
}
