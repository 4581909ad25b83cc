using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Views.Estoque
{
    /// <summary>Valor e foco dos campos das telas de estoque (frmCompra).</summary>
    public static class Controles
    {
        /// <summary>O valor do editor (EditValue) ou, nos outros controles, o texto.</summary>
        public static void SetValue(Control controle, object valor)
        {
            if (controle is BaseEdit editor)
                editor.EditValue = valor;
            else
                controle.Text = valor?.ToString() ?? string.Empty;
        }

        /// <summary>Verdadeiro quando o campo (ou um controle dentro dele) tem o foco.</summary>
        public static bool GetFocus(Control controle)
        {
            return controle.ContainsFocus;
        }
    }
}
