/*
 * Runs an error-report dialog: on Load, ConfigurarForm builds the two callback delegates and
 * subscribes one to ExceptionLogger.SendCompleted, then MostrarMensagens fills the message panel
 * from options. The start button switches to the loader panel and starts a worker thread that
 * calls ExceptionLogger.SendReport(options.Error). Completion, whether from SendCompleted or from
 * a caught exception, goes through NotificarConclusao, which marshals to AtualizarStatus on the UI
 * thread. Closing unsubscribes and aborts a still-running worker. options must be assigned before
 * the form loads.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class ErrorReportForm : Form
    {
        /// <summary>
        /// Worker thread running Atualizar; both btnSair_Click and FormClosing check it before
        /// closing.
        /// </summary>
        Thread threadExcutar;
        /// <summary>
        /// Read by ConfigurarForm, MostrarMensagens and Atualizar; if it is null, those steps throw
        /// and the exceptions are swallowed.
        /// </summary>
        public ResultEventArgs options;
        /// <summary>
        /// Kept in a field so FormClosing can remove the same delegate instance it added in
        /// ConfigurarForm.
        /// </summary>
        CallbackHandler concluidoHandler;
        CallbackHandler atualizarStatusHandler;

        public ErrorReportForm()
        {
            InitializeComponent();
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            try
            {
                btnIniciar.Visible = IntConstants.GetIndex(1292) != 0;
                btnSair.Text = ErrorReportStrings.Text07;

                MostrarLoader();

                // Sending runs off the UI thread so the dialog stays responsive; the result comes
                // back through SendCompleted or Atualizar's catch.
                threadExcutar = new Thread(new ThreadStart(Atualizar));
                threadExcutar.Start();
            }
            catch (Exception ex)
            {
                // A failure before the thread starts is reported through the same path as a send
                // result.
                NotificarConclusao(null, new ReportCompletedEventArgs(IntConstants.GetIndex(1296) != 0, ex));
            }
        }

        #region Métodos auxiliares

        private void Atualizar()
        {
            try
            {
                ExceptionLogger.SendReport(options.Error);
            }
            catch (Exception x)
            {
                NotificarConclusao(null, new ReportCompletedEventArgs(IntConstants.GetIndex(1300) != 0, x));
            }
        }

        private void NotificarConclusao(object sender, ReportCompletedEventArgs e)
        {
            try
            {
                // Packs e as the delegate's argument; Invoke then runs AtualizarStatus on the UI
                // thread, because this may be called from the worker thread.
                object[] argumentos = new object[IntConstants.GetIndex(1304)];
                argumentos[IntConstants.GetIndex(1308)] = e;
                this.Invoke(atualizarStatusHandler, argumentos);
            }
            catch
            {
            }
        }

        private void AtualizarStatus(object sender, ReportCompletedEventArgs e)
        {
            try
            {
                if (e.Succeeded)
                {
                    btnSair.Text = ErrorReportStrings.Text08;
                    lblStatus.Text = ErrorReportStrings.Text11;
                }
                else
                {
                    // On failure, the exception message is shown and btnIniciar is relabelled, so
                    // clicking it runs btnIniciar_Click again.
                    lblStatus.Text = e.Error.Message;
                    btnIniciar.Visible = IntConstants.GetIndex(1312) != 0;
                    btnIniciar.Text = ErrorReportStrings.Text09;
                }
            }
            catch
            {
            }
        }

        private void ConfigurarForm()
        {
            try
            {
                // Sending can only be started when options.LogToFile is true.
                btnIniciar.Enabled = options.LogToFile;
                SubTitulo.Text = string.Format(ErrorReportStrings.Text01, ExceptionLogger.ApplicationName);
                this.Text = string.Format(ErrorReportStrings.Text05, ExceptionLogger.ApplicationName);

                try
                {
                    // Inner try, so a failure here does not skip the handler setup below.
                    this.TopMost = IntConstants.GetIndex(1316) != 0;
                }
                catch
                {
                }

                concluidoHandler = new CallbackHandler(NotificarConclusao);
                atualizarStatusHandler = new CallbackHandler(AtualizarStatus);
                // Subscribed on each Load; FormClosing removes it.
                ExceptionLogger.SendCompleted += concluidoHandler;
            }
            catch
            {
            }
        }

        private void MostrarMensagens()
        {
            try
            {
                panelLoader.Visible = IntConstants.GetIndex(1320) != 0;

                panelMensagens.Visible = IntConstants.GetIndex(1324) != 0;
                panelMensagens.Dock = (DockStyle)IntConstants.GetIndex(1328);

                lblTitulo.Text = options.Title;
                label2.Text = string.Format(ErrorReportStrings.Text03, ExceptionLogger.CompanyName);
            }
            catch
            {
            }
        }

        private void MostrarLoader()
        {
            try
            {
                panelMensagens.Visible = IntConstants.GetIndex(1332) != 0;

                panelLoader.Visible = IntConstants.GetIndex(1336) != 0;
                panelLoader.Dock = (DockStyle)IntConstants.GetIndex(1340);

                lblStatus.Text = ErrorReportStrings.Text10;
            }
            catch
            {
            }
        }
        #endregion

        private void ErrorReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                ConfigurarForm();
                MostrarMensagens();
            }
            catch
            {
            }
        }

        private void ErrorReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs outside the try, so the static event stops calling back into this form even if
            // the abort below fails.
            ExceptionLogger.SendCompleted -= concluidoHandler;
            try
            {
                if (threadExcutar != null)
                {
                    if (threadExcutar.IsAlive)
                        threadExcutar.Abort();
                }
            }
            catch
            {
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                if (threadExcutar != null)
                {
                    if (threadExcutar.IsAlive)
                        threadExcutar.Abort();
                }
                // Close raises FormClosing, which unsubscribes and checks the thread again.
                this.Close();
            }
            catch
            {
            }
        }

    }
}
