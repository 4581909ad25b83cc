using DevExpress.XtraEditors.Controls;

namespace Gestor
{
    /// <summary>
    /// Texto exibido dos lookups (frmOrdemServico): o do DisplayMember do editor, vazio sem valor, como
    /// Utilitarios.AplicarDisplayMember.
    /// </summary>
    public static class DesignHelper
    {
        public static void LookUpEditTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = (e.Value == null) ? "" : ((string)sender.GetType().GetProperty("DisplayMember").GetValue(sender, null));
        }
    }
}
