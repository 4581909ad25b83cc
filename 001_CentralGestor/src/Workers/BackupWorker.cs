/*
 * Runs automatic MySQL backups for each stored connection flagged for it and uploads each dump to
 * S3 under the company's CNPJ. IniciarWorker picks the flagged connections, logs when each is next
 * due and starts one timer. When none are flagged, it moves the older single-database settings
 * from the "backup" INI section into the connection list. Every 20 seconds EfetuarBackup reloads
 * the list, backs up each base whose time has come, uploads the file through Util.UploadArquivo
 * and saves today's date as the last backup, which pushes the next run to the following day.
 */
using Gestor;
using Gestor.Classes;
using Gestor.Ferramentas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Amazon.S3;
using Amazon;
using Amazon.Util;
using Amazon.S3.Model;
using System.Windows.Forms;
using Gestor.Modelos;
using Timer = System.Threading.Timer;
using DadosConexao = Gestor.Classes.DadosConexao;

namespace CentralGestor.Workers
{
    public class BackupWorker : Worker
    {
        #region PROPRIEDADES DE LOG
        private List<string> Log = new List<string>();
        #endregion

        public override void IniciarWorker()
        {
            // Only connections with BackupAutomatico set are scheduled.
            List<DadosConexao> bases = Gestor.Ferramentas.Utilitarios.CarregarConexoes().Where(x => x.BackupAutomatico).ToList();

            //A versão 9.0.0.0 alterou a forma de armazenar as bases de dados (antes só trabalhava com a base de dados local)
            if (bases.Count == 0)
            {
                // The fallback reads its flag from the "backup" section of central_config.ini.
                // When the flag is true, a single default connection is built from that section's
                // keys and saved, so later starts find it in the connection list.
                if (Util.CarregarParamBool("backup_automatico", "backup"))
                {
                    bases.Add(new DadosConexao()
                    {
                        BackupAutomatico = true,
                        Codigo = "1",
                        BancoDados = SessionFactory.BancoDados,
                        Descricao = "PADRÃO",
                        Servidor = SessionFactory.Servidor,
                        DiretorioBackup = Util.CarregarParamStr("diretorio", "backup"),
                        HorarioBackup = Util.CarregarParamStr("horario_backup", "backup"),
                        DataUltimoBackup = Util.CarregarParamStr("data_ultimo_backup", "backup"),
                        Padrao = true
                    });
                    Gestor.Ferramentas.Utilitarios.SalvarConexoes(bases);
                }
                else
                {
                    // With nothing flagged and the INI flag off, no timer is created and no backup
                    // runs until the worker is started again.
                    AddLog("BackupWorker: backup automático desabilitado.");
                    return;
                }
            }

            AddLog("BackupWorker: Iniciando agente de backup automático");

            foreach (DadosConexao b in bases)
            {
                DateTime dataUltimoBackup = DateTime.MinValue;
                if (!string.IsNullOrEmpty(b.DataUltimoBackup))
                    DateTime.TryParse(b.DataUltimoBackup, out dataUltimoBackup);

                if (string.IsNullOrEmpty(b.HorarioBackup))
                    b.HorarioBackup = "00:00";

                // TimeSpan.Parse throws on text such as "abc", which ends this method for this and
                // every remaining base.
                TimeSpan horaBackup = TimeSpan.Parse(b.HorarioBackup);

                // The next run is the day after the last backup, at the configured time: a last
                // backup on day D with HorarioBackup "02:30" gives D+1 at 02:30. An empty or
                // unparsable date leaves DateTime.MinValue, whose next day is long past, so the
                // base is due at once.
                DateTime inicioBackup = dataUltimoBackup.Date.AddDays(1).Add(horaBackup);
                string proximoBackup = inicioBackup <= DateTime.Today ? string.Format("HOJE - {0},", horaBackup.ToString()) : string.Format("{0} - {1}", DateTime.Today.AddDays(1).ToShortDateString(), horaBackup.ToString());
                AddLog(string.Format("BackupWorker: Próximo backup para o banco de dados '{0}' agendado para: {1}", b.Descricao, inicioBackup));

                // Created once, on the first base, and shared by all bases. Its callback fires
                // immediately and then every 20,000 ms on a thread-pool thread.
                if (timer == null)
                    timer = new Timer(EfetuarBackup, null, 0, 20000);
            }
        }

        #region CONTROLE DE TIMERS
        /// <summary>
        /// Kept in a field so the timer stays referenced for as long as the worker is.
        /// </summary>
        Timer timer = null;
        /// <summary>
        /// Guards against overlap: a tick that arrives while a backup is still running returns at
        /// once.
        /// </summary>
        bool efetuandoBackup = false;
        #endregion CONTROLE

        public void EfetuarBackup(object objState)
        {
            try
            {
                if (efetuandoBackup)
                    return;

                efetuandoBackup = true;

                // Reloaded on every tick, so schedule or flag changes saved elsewhere apply
                // without a restart; the dates changed below are written back with SalvarConexoes.
                List<DadosConexao> bases = Gestor.Ferramentas.Utilitarios.CarregarConexoes();

                foreach (DadosConexao b in bases.Where(x => x.BackupAutomatico))
                {
                    if (string.IsNullOrEmpty(b.HorarioBackup))
                        b.HorarioBackup = "00:00";
                    TimeSpan horaBackup = TimeSpan.Parse(b.HorarioBackup);
                    DateTime dataUltimoBackup = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(b.DataUltimoBackup))
                        DateTime.TryParse(b.DataUltimoBackup, out dataUltimoBackup);
                    DateTime inicioBackup = dataUltimoBackup.Date.AddDays(1).Add(horaBackup);

                    // A base is due once its computed start is not in the future. After a run, the
                    // date set below becomes today, which moves the next start to tomorrow at
                    // HorarioBackup.
                    if (inicioBackup <= DateTime.Now)
                    {
                        AddLog(string.Format("BackupWorker: efetuando backup da base de dados: {0}", b.Descricao));
                        string strCon = SessionFactory.MontarConnectionString(b.Servidor, b.BancoDados, true);
                        string localArq = BaseDadosUtil.BackupMySQL("CENTRALGESTOR", false, b.DiretorioBackup, true, b.BancoDados, strCon, 0, null);
                        AddLog("BackupWorker: backup concluido");
                        AddLog("BackupWorker: iniciando upload do backup");

                        // GetEmpresa throws when the company data can't be loaded; that is the case below.
                        Empresa emp = null;
                        try
                        {
                            emp = Util.GetEmpresa(strCon);
                        }
                        catch (Exception)
                        {
                        }
                        // Without company data there is no CNPJ for the upload path, so the dump
                        // stays only in the local directory. The date is still recorded, so this
                        // base is not dumped again until its next day.
                        if (emp == null)
                        {
                            AddLog("BackupWorker: Erro ao carregar dados da empresa, não será possível efetuar upload do arquivo.");
                            b.DataUltimoBackup = DateTime.Today.ToShortDateString();
                            Gestor.Ferramentas.Utilitarios.SalvarConexoes(bases);
                            continue;
                        }

                        string erro = UploadBackup(localArq, emp.CNPJ_CPF);
                        if (!string.IsNullOrEmpty(erro))
                        {
                            AddLog("BackupWorker: erro ao enviar backup: " + erro);
                        }
                        else
                        {
                            AddLog("BackupWorker: backup enviado com sucesso");
                        }

                        // Recorded whether or not the upload succeeded, so a failed upload is not
                        // retried before the next scheduled day.
                        b.DataUltimoBackup = DateTime.Today.ToShortDateString();
                        Gestor.Ferramentas.Utilitarios.SalvarConexoes(bases);
                        efetuandoBackup = false;
                    }
                }
                efetuandoBackup = false;
            }
            catch (Exception ex)
            {
                // Cleared here too; otherwise one exception would make every later tick return at
                // the guard.
                efetuandoBackup = false;
                string msgError = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Pass-through to Util.UploadArquivo, returning its empty string on success or the error
        /// text.
        /// </summary>
        public string UploadBackup(string arquivo, string cnpjEmpresa)
        {
            return Util.UploadArquivo(arquivo, cnpjEmpresa);
        }
    }
}
