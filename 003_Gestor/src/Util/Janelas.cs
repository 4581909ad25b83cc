using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    // Conferência dos campos de um painel (frmNotaFiscalRefNF, frmNotaFiscalRefProdutor): lança na primeira edição inválida.
    public static partial class Janelas
    {
        public static void SaoCamposPreenchidos(Control painel, object a1, object a2, object a3)
        {
            foreach (Control c in painel.Controls)
            {
                var edit = c as BaseEdit;
                if (edit != null && !edit.DoValidate())
                    throw new Exception(edit.ErrorText);
                if (edit == null && c.HasChildren)
                    SaoCamposPreenchidos(c, a1, a2, a3);
            }
        }
    }
}
