using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Modelos;

namespace Gestor
{
	public partial class frmMovimento : Gestor.Padrao.JanelaPadrao
    {
    }
}
