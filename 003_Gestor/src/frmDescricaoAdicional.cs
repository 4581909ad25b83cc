using System.Data.SqlClient;
using Gestor.Padrao;
using Gestor.Modelos.Estoque;

namespace Gestor
{
    public partial class frmDescricaoAdicional : JanelaPadrao
    {
        /// <summary>
        /// The designer binds the upper-case Nome editor to bsDados, typed as DescricaoAdicional.
        /// </summary>
        public frmDescricaoAdicional()
        {
            InitializeComponent(); // Inicializa componentes visuais (gerado pelo designer)
        }
    }
}
