/*
 * Form for editing a country's Nome and Sigla in upper case, bound to a Pais data source.
 */
namespace Gestor
{
    public partial class frmPais : Gestor.Padrao.JanelaPadrao
    {
        public frmPais()
        {
            InitializeComponent();
            this.Titulo = "Países";
        }
    }
}
