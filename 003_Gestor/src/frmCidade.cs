/*
 * Creates the city form's bound fields first, then sets the window caption.
 */
using Gestor.Padrao;
using Gestor.Modelos;

namespace Gestor
{
    public partial class frmCidade : JanelaPadrao
    {
        public frmCidade()
        {
            InitializeComponent();
            this.Text = "Descrição";
        }
    }
}
