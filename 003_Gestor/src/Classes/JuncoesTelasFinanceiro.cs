using System;
using System.Windows.Forms;

// Nomes que as telas de vale-crédito, recebimento no caixa e parcelamento chamam e que nada no
// programa tem nem descreve: lançam NotSupportedException (a janela que os pede não abre / a ação não roda).
namespace Gestor
{
    public static class Permissao
    {
        /// <summary>Permissões da rotina aplicadas à janela; sem elas a janela não abre.</summary>
        public static void AplicarPermissoes(Form janela, string rotina) { throw new NotSupportedException("Permissao.AplicarPermissoes"); }
    }

    public static class Ajuda
    {
        public static void DefinirTopico(Form janela, string topico) { throw new NotSupportedException("Ajuda.DefinirTopico"); }
    }

    public static class BindingSourceHelper
    {
        public static void AssumirMaster(BindingSource bindingSource) { throw new NotSupportedException("BindingSourceHelper.AssumirMaster"); }
    }
}
