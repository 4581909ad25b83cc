using CentralGestor.Workers;
using DevExpress.XtraEditors;
using System;
using System.Threading;
using System.Windows.Forms;

namespace CentralGestor
{
    /// <summary>
    /// Janela principal da Central (Program a abre; não estava no primeiro commit): inicia o acesso remoto
    /// numa thread de fundo e mostra o log do worker. Os demais workers ficam fora do build enquanto o
    /// que usam do Gestor não compila.
    /// </summary>
    public class frmPrincipal : XtraForm
    {
        private readonly MemoEdit txtLog = new MemoEdit { Dock = DockStyle.Fill };
        private readonly System.Windows.Forms.Timer tmrLog = new System.Windows.Forms.Timer { Interval = 1000 };
        private readonly ServidorRemotoWorker servidorRemoto = new ServidorRemotoWorker();

        public frmPrincipal()
        {
            Text = "Central Gestor";
            txtLog.Properties.ReadOnly = true;
            Controls.Add(txtLog);
            tmrLog.Tick += (sender, e) => AtualizarLog();
            Load += frmPrincipal_Load;
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // AguardarConexao não retorna: atende os comandos enquanto o processo viver.
            new Thread(servidorRemoto.AguardarConexao) { IsBackground = true }.Start();
            AtualizarLog();
            tmrLog.Start();
        }

        private void AtualizarLog()
        {
            txtLog.Text = string.Join(Environment.NewLine, servidorRemoto.GetLog());
        }
    }
}
