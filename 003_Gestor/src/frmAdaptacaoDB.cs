using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Aviso, antes da atualização, de que o banco de dados será adaptado.
    /// </summary>
    public class frmAdaptacaoDB : Form
    {
        public frmAdaptacaoDB()
        {
            Text = "Atualização do banco de dados";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(380, 110);
            var botao = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 150, Top = 70 };
            Controls.Add(new Label { Text = "O banco de dados será atualizado para esta versão do sistema.\nEsse processo pode levar algum tempo.", Left = 12, Top = 12, Width = 356, Height = 50 });
            Controls.Add(botao);
            AcceptButton = botao;
        }
    }
}
