using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Aviso de que o banco foi atualizado e o sistema será reiniciado.
    /// </summary>
    public class frmAvisoAdaptacao : Form
    {
        public static void Reiniciar()
        {
            MessageBox.Show("Banco de dados atualizado. O sistema será reiniciado.", "Atualização do banco de dados");
            Application.Restart();
        }
    }
}
