// Designer part: the document-type filter its handler reads, created, placed and wired.
namespace Gestor.Listagens
{
    partial class frmListaNotaFiscal
    {
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbTipoDocumento;

        public frmListaNotaFiscal()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cbTipoDocumento = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.SuspendLayout();
            this.cbTipoDocumento.Location = new System.Drawing.Point(12, 12);
            this.cbTipoDocumento.Name = "cbTipoDocumento";
            this.cbTipoDocumento.Size = new System.Drawing.Size(250, 22);
            this.cbTipoDocumento.Closed += this.cbTipoDocumento_Closed;
            this.pnlFiltro.Controls.Add(this.cbTipoDocumento);
            this.Name = "frmListaNotaFiscal";
            this.ResumeLayout(false);
        }
    }
}
