using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    // Validação dos campos de um painel (frmNotaFiscalRefProdutor): lança na primeira edição inválida.
    public static class Helper
    {
        public static void ValidarCampos(Control painel, object a1, object a2, object a3)
        {
            foreach (Control c in painel.Controls)
            {
                var edit = c as BaseEdit;
                if (edit != null && !edit.DoValidate())
                    throw new Exception(edit.ErrorText);
                if (edit == null && c.HasChildren)
                    ValidarCampos(c, a1, a2, a3);
            }
        }
    }
}
