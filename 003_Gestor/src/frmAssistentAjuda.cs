using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Ferramentas;

namespace Gestor
{
    /// <summary>
    /// Ajuda do sistema: os textos de ajuda das configurações (AjudaConst).
    /// </summary>
    public class frmAssistentAjuda : XtraForm
    {
        private MemoEdit memAjuda;

        public frmAssistentAjuda()
        {
            InitializeComponent();
            memAjuda.Text = string.Join("\r\n\r\n", typeof(AjudaConst).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(c => c.IsLiteral).Select(c => (string)c.GetValue(null)));
        }

        private void InitializeComponent()
        {
            this.memAjuda = new MemoEdit();
            this.SuspendLayout();
            this.memAjuda.Dock = DockStyle.Fill;
            this.memAjuda.Name = "memAjuda";
            this.memAjuda.Properties.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.memAjuda);
            this.Name = "frmAssistentAjuda";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Assistente de Ajuda";
            this.ResumeLayout(false);
        }
    }
}
