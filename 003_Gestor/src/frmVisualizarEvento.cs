using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Janela que exibe, somente leitura, o XML de um evento (frmConhecimentoTransporteCCe).
    /// </summary>
    public class frmVisualizarEvento : XtraForm
    {
        private MemoEdit txtXML;

        public frmVisualizarEvento(string xml)
        {
            txtXML = new MemoEdit { Dock = DockStyle.Fill, Text = xml };
            txtXML.Properties.ReadOnly = true;
            Controls.Add(txtXML);
            Text = "Evento";
            Width = 700;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
