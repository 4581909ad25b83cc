using CentralGestor.Workers;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CentralGestor
{
    /// <summary>
    /// Janela principal da Central (Program a abre): inicia o acesso remoto
    /// numa thread de fundo e os workers por IniciarWorker, cada um conferindo as próprias configurações
    /// (central_config.ini, lista de conexões do Gestor), e mostra as linhas de log que geram. Os workers
    /// (BackupWorker, DocFiscalWorker, SincronizacaoWorker, LiberacaoWorker, IntegracaoMobileWorker,
    /// MobileWorker, UpdateWorker) são criados e iniciados no Load por IniciarWorkers (frmPrincipal.Workers.cs,
    /// que entra no build quando os workers compilam); o IntegracaoMobileWorker só quando existe o
    /// integracao_mobile.ini dele ao lado do executável.
    /// </summary>
    public partial class frmPrincipal : XtraForm
    {
        /// <summary>
        /// Util.ParamReiniciarApp liga antes de Application.Restart (reinício pedido pelas configurações).
        /// </summary>
        public static bool ForcarFechamento = false;

        private readonly MemoEdit txtLog = new MemoEdit { Dock = DockStyle.Fill };
        private readonly System.Windows.Forms.Timer tmrLog = new System.Windows.Forms.Timer { Interval = 1000 };
        private readonly ServidorRemotoWorker servidorRemoto = new ServidorRemotoWorker();
        private readonly List<Worker> workers = new List<Worker>();
        private readonly List<string> log = new List<string>();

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
            IniciarWorkers();
            AtualizarLog();
            tmrLog.Start();
        }

        /// <summary>
        /// Um worker que falha ao ser criado ou iniciado deixa o erro no log e não impede os demais.
        /// </summary>
        private void IniciarWorker(Func<Worker> criar)
        {
            try
            {
                Worker worker = criar();
                worker.OnLog += (sender, e, texto) => { lock (log) log.Add(texto); };
                workers.Add(worker);
                worker.IniciarWorker();
            }
            catch (Exception ex)
            {
                lock (log) log.Add("Erro ao iniciar worker: " + ex.Message);
            }
        }

        /// <summary>
        /// Cria e inicia os workers (frmPrincipal.Workers.cs).
        /// </summary>
        partial void IniciarWorkers();

        private void AtualizarLog()
        {
            lock (log) txtLog.Text = string.Join(Environment.NewLine, servidorRemoto.GetLog().Concat(log));
        }

    }
}
