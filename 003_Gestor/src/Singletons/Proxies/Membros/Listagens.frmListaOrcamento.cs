// Membros de frmListaOrcamento cujos nomes e alvos estão ocultos: cada um tem só
// a assinatura que os chamadores pedem e lança Oculto.Chamada.
using System;
using Singletons;

namespace Gestor.Listagens
{
    partial class frmListaOrcamento : global::Gestor.Views.Core.ListaBase
    {
        internal dynamic c0df1350a44323e579f8e3ffa3bb998c5 => throw Oculto.Chamada("frmListaOrcamento.c0df1350a44323e579f8e3ffa3bb998c5");
        internal dynamic c46daad05ad3ba9af8afd01f665d6baa0 => throw Oculto.Chamada("frmListaOrcamento.c46daad05ad3ba9af8afd01f665d6baa0");
        internal dynamic c8ac453ae17fb126142985084ef30f616 => throw Oculto.Chamada("frmListaOrcamento.c8ac453ae17fb126142985084ef30f616");
        internal dynamic cb2c0d9cb62c5b6c772599814783684ec => throw Oculto.Chamada("frmListaOrcamento.cb2c0d9cb62c5b6c772599814783684ec");
    }
}
