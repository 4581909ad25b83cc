using Gestor.Modelos;
using Gestor.Padrao;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmInventario : JanelaPadrao
    {
        public frmInventario()
        {
            InitializeComponent();

            this.CarregarTema(this.barra);
            this.CarregaLocalizacao(this.lblPesquisa);
        }

        /// <summary>
        /// Only a dialog closed with OK adds its count; GravarAjustesUsuario still runs after a
        /// cancel.
        /// </summary>
        public override void Incluir()
        {
            frmGerarInventario frm = null;
            frm = new frmGerarInventario();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                bsDados.Add(frm.Inventario);
                // MoveLast makes the new count current, so the code, note and item grid bind to
                // it.
                this.bsDados.MoveLast();
            }

            this.GravarAjustesUsuario();
        }

        /// <summary>
        /// O tema vem do skin da aplicação (SessionFactory.ComponentesDevExpress liga os temas nas janelas);
        /// a barra não pede nada além dele.
        /// </summary>
        private void CarregarTema(DevExpress.XtraBars.BarManager barra)
        {
        }

        /// <summary>O sistema tem um só idioma: o texto do rótulo fica o do designer.</summary>
        private void CarregaLocalizacao(Control controle)
        {
        }

        private void GravarAjustesUsuario()
        {
            throw new System.NotSupportedException("frmInventario.GravarAjustesUsuario");
        }
    }
}
