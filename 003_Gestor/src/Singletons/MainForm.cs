/*
 * Runs an error-report dialog that shows the failure described by State and lets the user send it,
 * save it to a file, or close. MainForm_Load fills the texts and subscribes OnReportCompleted to
 * ExceptionLogger.ReportCompleted. Send starts a worker thread that calls
 * ExceptionLogger.ReportError. Completion returns through OnReportCompleted, which marshals to the
 * UI thread and calls UpdateResult to show success or offer a retry. Closing removes that
 * subscription and aborts a send that is still running.
 */
namespace Singletons 
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
//--------------
	/// <summary>
	/// Codigo original do Log de Erro
	/// </summary>    
    sealed class MainForm : Form // Dialog de diagnostico de Erros
	{
        /// <summary>
        /// Worker thread that runs SendReport. It is null until the first send, and each Send click
        /// replaces it with a new thread.
        /// </summary>
        Thread reportThread;
        /// <summary>
        /// Must be assigned by the caller before the form loads, because InitializeForm,
        /// InitializeControls, SendReport and SaveButton_Click all read it.
        /// </summary>
        public ResultEventArgs State = null;
        /// <summary>
        /// Stored rather than created inline so that FormClosing can remove the same delegate
        /// instance from ReportCompleted. updateResultHandler is the target that OnReportCompleted
        /// hands to Invoke.
        /// </summary>
        private StatusCallback reportCompletedHandler, updateResultHandler;

        #region Designer
        private  System.ComponentModel.IContainer components = null;
        private  Button sendButton;
        private  Button closeButton;
        private  Button saveButton;
        private  Panel buttonPanel;
        private  Panel headerPanel;
        private  Label headerLabel;
        private  Label helpLabel;
        private  Label versionLabel;
        private  Panel infoPanel;
        private  Label errorLabel;
        private  Panel detailsPanel;
        private  Label statusLabel;
        private  Label commentLabel;
        private  TextBox commentTextBox;
        #endregion Designer

        //============================================================
        public MainForm() : base()
		{
            InitializeComponent();
        }
		//------------------------------------------------------------
        private void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                // These visibility flags come from IntConstants lookups. A nonzero value means
                // visible.
                saveButton.Visible = (0 != IntConstants.GetIndex(322220));
                sendButton.Visible = (0 != IntConstants.GetIndex(322224));
                commentLabel.Visible = commentTextBox.Visible = (0 != IntConstants.GetIndex(322228));

                // While a send is in progress, the close button acts as Cancel. UpdateResult
                // changes the text back to Close only after a successful send.
                closeButton.Text = Strings.Cancel;

                // Swaps the info panel for the details panel and shows the sending status before
                // the worker starts, so the user sees progress at once.
                ShowDetailsPanel();

                // The report runs off the UI thread so the dialog stays responsive. Its result
                // must come back through OnReportCompleted.
                reportThread = new Thread(SendReport);

                reportThread.Start();
            }
            catch (Exception erro)
            {
                // If the worker cannot be started, the failure goes down the same completion path,
                // so the status label and retry button still update.
                OnReportCompleted(null, new ReportCompletedEventArgs((0 != IntConstants.GetIndex(322232)), erro));
            }
        } // SendButton_Click
        //------------------------------------------------------------
        private void SendReport()
        {
            try
            {
                // Runs on the worker thread. Only a thrown exception is reported from here. Any
                // other outcome reaches the form only through the ReportCompleted subscription
                // made in InitializeForm.
                bool x = ExceptionLogger.ReportError(State.Error);
            }
            catch (Exception erro)
            {
                // Passes the exception as a completion so that UpdateResult can show its message.
                // The call comes from the worker thread, which is why OnReportCompleted marshals
                // it.
                OnReportCompleted(null, new ReportCompletedEventArgs((0 != IntConstants.GetIndex(322236)), erro));
            }
        } // SendReport
        //------------------------------------------------------------
        private void OnReportCompleted(object sender, ReportCompletedEventArgs e)
        {
            try
            {
                // Chamada entre Threads
                object[] args = new object[IntConstants.GetIndex(322240)];
                // The array is spread into UpdateResult's parameters, so its length and the slot
                // that holds e must match that signature.
                args[IntConstants.GetIndex(322244)] = e;
                // Control.Invoke runs UpdateResult on the thread that created the form and blocks
                // this caller until it returns. WinForms controls may only be changed from their
                // own thread.
                object x = Invoke(updateResultHandler, args);
            }
            catch { }
        } // OnReportCompleted
        //------------------------------------------------------------
        private void UpdateResult(object sender, ReportCompletedEventArgs e)
        {
            try
            {
                // A success turns Cancel back into Close. A failure shows the error message and
                // relabels Send as Retry, and clicking it runs SendButton_Click again with a fresh
                // thread.
                if (e.Succeeded)
                {
                    closeButton.Text = Strings.Close;
                    statusLabel.Text = Strings.ReportSent;
                }
                else
                {
                    statusLabel.Text = e.Error.Message;
                    sendButton.Visible = (0 != IntConstants.GetIndex(322248));
                    sendButton.Text = Strings.Retry;
                }
            } catch { }
        } // UpdateResult
        //------------------------------------------------------------
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Form setup must run before control setup. InitializeForm creates the handlers
                // and subscribes to the logger, and InitializeControls fills labels from State.
                InitializeForm();
                InitializeControls();
            } catch { }
        } // MainForm_Load
        //------------------------------------------------------------
        private void InitializeForm()
        {
            try
            {
                // The state flags decide which actions are enabled: ShowDetails controls Save and
                // LogToFile controls Send.
                saveButton.Enabled     = State.ShowDetails; // EdExibeSlvErro
                sendButton.Enabled = State.LogToFile; // EdExibeBtnRepetir

                headerLabel.Text = String.Format(
                    Strings.HeaderLabel, ExceptionLogger.ApplicationName);  // Versao da Aplicacao
                saveButton.Text = Strings.SaveButton;                                 // Salvar
                
                commentLabel.Text    = Strings.CommentLabel;                               // Mensagem Utilizador                
                Text                                      = String.Format(
                    Strings.DialogTitle, ExceptionLogger.ApplicationName);

                // Define se a Janela deve sempre Aparecer sobre as demais
                try
                {
                    // Kept in its own try so that a failure here does not skip the handler setup
                    // below.
                    TopMost = (0 != IntConstants.GetIndex(322252));
                }
                catch { }

                // Evento recebe ação
                reportCompletedHandler = new StatusCallback(OnReportCompleted);
                updateResultHandler = new StatusCallback(UpdateResult);
                // From here on, any ReportCompleted raised by the logger reaches this form until
                // FormClosing unsubscribes it.
                ExceptionLogger.ReportCompleted += reportCompletedHandler;
            } catch { }
        } // InitializeForm   
        //------------------------------------------------------------
        private void InitializeControls()
        {
            try
            {
                // Exibir Paineis
                detailsPanel.Visible   =       (0 != IntConstants.GetIndex(322256));
                // This starts in the opposite arrangement to ShowDetailsPanel. The info panel is
                // shown with its error title, help text and version text.
                infoPanel.Visible = (0 != IntConstants.GetIndex(322260));
                
                infoPanel.Dock = (DockStyle)IntConstants.GetIndex(322264);

                // MsgErro
                errorLabel.Text = State.Title;
                // MsgAjuda
                helpLabel.Text = String.Format(
                    Strings.HelpLabel, ExceptionLogger.ApplicationVersion );
                // Versao da Aplicacao
                versionLabel.Text = String.Format(
                    Strings.VersionLabel, ExceptionLogger.ApplicationVersion );
            }
            catch { }
        } // InitializeControls
        //------------------------------------------------------------
        private void ShowDetailsPanel()
        {
            try
            {
                // Exibir Paineis
                infoPanel.Visible   = (0 != IntConstants.GetIndex(322268));
                detailsPanel.Visible = (0 != IntConstants.GetIndex(322272));

                // The details panel takes over the info panel's area. statusLabel then shows the
                // sending text until UpdateResult replaces it.
                detailsPanel.Dock = (DockStyle)IntConstants.GetIndex(322276);
                statusLabel.Text = Strings.Sending;
            }
            catch { }
        } // ShowDetailsPanel
        //------------------------------------------------------------
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // desassinar o evento captura
            ExceptionLogger.ReportCompleted -= reportCompletedHandler;

            // Aborta a Thread em separado se esta Estiver Ativa
            try
            {
                // Stops an unfinished send so the worker does not report back to a form that is
                // closing.
                if ((reportThread != null) && reportThread.IsAlive)
                {
                    reportThread.Abort();
                }
            }
            catch { }
        } // MainForm_FormClosing
        //------------------------------------------------------------
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Caixa de salvar arquivo
                SaveFileDialog sxs = new SaveFileDialog();

                sxs.Title    = Strings.SaveButton;
                sxs.DefaultExt = Strings.DefaultExtension;
                sxs.Filter     = Strings.FileFilter;

                // Opcoes de Entrada
                if (State.Message != null)
                {
                    // Message and Details fill in the dialog's starting folder and file name only
                    // when their length exceeds the looked-up threshold. Otherwise the dialog's
                    // defaults are used.
                    if (State.Message.Length > IntConstants.GetIndex(322280))
                    {
                        sxs.InitialDirectory = State.Message;
                    }
                }
                if (State.Details != null) // Arquivo
                {
                    if (State.Details.Length > IntConstants.GetIndex(322284))
                    {
                        sxs.FileName = State.Details;
                    }
                }

                // The dialog result is compared as an integer with a looked-up value. Only that
                // result saves the error and closes the form.
                if ((int)sxs.ShowDialog() == IntConstants.GetIndex(322288))
                {
                    bool x = ExceptionLogger.SaveToFile(State.Error, sxs.FileName);
                    // The form closes only after the save call returns. If the save throws, the
                    // catch below shows the message and the dialog stays open.
                    Close();
                }
            } // try
            catch ( Exception ex )
            {
                // The message box reuses the dialog title format and reports the exception text
                // through the SaveError format.
                DialogResult x = MessageBox.Show(
                    // String texto da mensagem
                    String.Format(Strings.SaveError, ex.Message),
                    // String textocaption
                    String.Format(Strings.DialogTitle, ExceptionLogger.ApplicationName)   ,
                    // MessageBoxButtons
                    (MessageBoxButtons) IntConstants.GetIndex(322292),                    
                    // MessageBoxIcon
                    (MessageBoxIcon) IntConstants.GetIndex(322296));
            }
        } // SaveButton_Click
        //------------------------------------------------------------
        private void CloseButton_Click(object sender, EventArgs e)
        {   // Fecha a janela abortando a Thread
            try
            {
                // closeButton is also the form's CancelButton, so pressing Esc takes this same
                // path and stops any running send before closing.
                if (reportThread != null)
                {
                    if (reportThread.IsAlive)
                    {
                        reportThread.Abort();
                    }
                }
                Close();
            }
            catch { }
        } // CloseButton_Click
        //------------------------------------------------------------
        private void CommentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Copies the text on every change, so ExceptionLogger.UserComment always holds the
            // comment box's current contents.
            ExceptionLogger.UserComment = commentTextBox.Text;
        } // CommentTextBox_TextChanged
        //------------------------------------------------------------
        protected override void Dispose(bool disposing)
		{
			// Destrutor, limpesa de recursos nao gerenciados do forms/ Cancelando os recursos pendentes
			// Garbage Colector
			if (disposing)
			{
				// The components container may never have been created, so it is disposed only
				// when present. The controls are released through base.Dispose.
				if (components != null)
				{
                    components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

        /// <summary>Esta rotina exibe as caracteristicas da janela/ Designer Windows Form
        /// Devido as caracteristicas do Designer do VS, modificar o codigo aqui deve zerar seu projeto.
        /// 
        /// Inicia as caracteristicas da janela, Designer do Windows/Acessivel para o projeto</summary>
		private void InitializeComponent()
		{
            this.sendButton = new Button();
            this.closeButton = new Button();
            this.saveButton = new Button();
            this.buttonPanel = new Panel();
            this.commentTextBox = new TextBox();
            this.commentLabel = new Label();
            this.headerPanel = new Panel();
            this.headerLabel = new Label();
            this.helpLabel = new Label();
            this.versionLabel = new Label();
            this.infoPanel = new Panel();
            this.errorLabel = new Label();
            this.detailsPanel = new Panel();
            this.statusLabel = new Label();
            this.buttonPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            this.SuspendLayout();

            //
            // sendButton
            //
            this.sendButton.Anchor = (AnchorStyles)(IntConstants.GetIndex(322300));
            this.sendButton.Location = new Point(IntConstants.GetIndex(322304), IntConstants.GetIndex(322308));
            this.sendButton.Margin = new Padding(IntConstants.GetIndex(322312), IntConstants.GetIndex(322316), IntConstants.GetIndex(322320), IntConstants.GetIndex(322324));
            this.sendButton.Name = StringTable.GetString(3609);
            this.sendButton.Size = new Size(IntConstants.GetIndex(322328), IntConstants.GetIndex(322332));
            this.sendButton.TabIndex = IntConstants.GetIndex(322336);
            this.sendButton.Text = StringTable.GetString(756693);
            this.sendButton.UseVisualStyleBackColor = (0 != IntConstants.GetIndex(322340));
            this.sendButton.Click += new EventHandler(SendButton_Click);
            //
            // closeButton
            //
            this.closeButton.Anchor       = (AnchorStyles) (IntConstants.GetIndex(322344));
            this.closeButton.DialogResult = (DialogResult)(IntConstants.GetIndex(322348));
            this.closeButton.Location     = new Point(IntConstants.GetIndex(322352), IntConstants.GetIndex(322356));
            this.closeButton.Margin       = new Padding(IntConstants.GetIndex(322360), IntConstants.GetIndex(322364), IntConstants.GetIndex(322368), IntConstants.GetIndex(322372));
            this.closeButton.Name         = StringTable.GetString(3651);
            this.closeButton.Size         = new Size(IntConstants.GetIndex(322376), IntConstants.GetIndex(322380));
            this.closeButton.TabIndex     = IntConstants.GetIndex(322384);
            this.closeButton.Text         = StringTable.GetString(756728);
            this.closeButton.UseVisualStyleBackColor = (0 != IntConstants.GetIndex(322388));
            this.closeButton.Click        += new EventHandler(CloseButton_Click);
			//
			// saveButton
			//
            this.saveButton.Anchor = (AnchorStyles) (IntConstants.GetIndex(322392));
            this.saveButton.Location = new Point(IntConstants.GetIndex(322396), IntConstants.GetIndex(322400));
            this.saveButton.Margin = new Padding(IntConstants.GetIndex(322404),  IntConstants.GetIndex(322408),  IntConstants.GetIndex(322412),  IntConstants.GetIndex(322416));
            this.saveButton.Name = StringTable.GetString(756739);
            this.saveButton.Size = new Size(  IntConstants.GetIndex(322420),  IntConstants.GetIndex(322424));
            this.saveButton.TabIndex = IntConstants.GetIndex(322428);
            this.saveButton.Text   = StringTable.GetString(756766);
            this.saveButton.UseVisualStyleBackColor = (0 != IntConstants.GetIndex(322432));
            this.saveButton.Click += new EventHandler(SaveButton_Click);
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.Add(this.commentTextBox);
            this.buttonPanel.Controls.Add(this.commentLabel);
            this.buttonPanel.Controls.Add(this.sendButton);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Dock = (DockStyle) (IntConstants.GetIndex(322436));
            this.buttonPanel.Location = new Point(IntConstants.GetIndex(322440), IntConstants.GetIndex(322444));
            this.buttonPanel.Margin = new Padding(IntConstants.GetIndex(322448), IntConstants.GetIndex(322452), IntConstants.GetIndex(322456), IntConstants.GetIndex(322460));
            this.buttonPanel.Name = StringTable.GetString(3687);
            this.buttonPanel.Size = new Size(IntConstants.GetIndex(322464), IntConstants.GetIndex(322468));
            this.buttonPanel.TabIndex = IntConstants.GetIndex(322472);
			//
			// commentTextBox
			//
            this.commentTextBox.Anchor     = (AnchorStyles) (IntConstants.GetIndex(322476));
            this.commentTextBox.Location   = new Point(IntConstants.GetIndex(322480), IntConstants.GetIndex(322484));
            this.commentTextBox.Margin     = new Padding(IntConstants.GetIndex(322488),  IntConstants.GetIndex(322492),  IntConstants.GetIndex(322496),  IntConstants.GetIndex(322500));
            this.commentTextBox.Name       = StringTable.GetString(32983);
            this.commentTextBox.Size       = new Size(IntConstants.GetIndex(322504), IntConstants.GetIndex(322508));
            this.commentTextBox.TabIndex   = IntConstants.GetIndex(322512);
            this.commentTextBox.TextChanged += new EventHandler(CommentTextBox_TextChanged);
            //
            // commentLabel
            //
            this.commentLabel.Location  = new Point(  IntConstants.GetIndex(322516),  IntConstants.GetIndex(322520));
            this.commentLabel.Margin    = new Padding(  IntConstants.GetIndex(322524),  IntConstants.GetIndex(322528),  IntConstants.GetIndex(322532),  IntConstants.GetIndex(322536));
            this.commentLabel.Name      = StringTable.GetString(756797);
            this.commentLabel.Size      = new Size(      IntConstants.GetIndex(322540),     IntConstants.GetIndex(322544));
            this.commentLabel.TabIndex  = IntConstants.GetIndex(322548);
            this.commentLabel.Text      = StringTable.GetString(756814);
            this.commentLabel.TextAlign = (ContentAlignment) (IntConstants.GetIndex(322552));
            //
            // headerPanel        Apenas Titulo
            //
            this.headerPanel.BackColor = SystemColors.Highlight;
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Dock = (DockStyle) (IntConstants.GetIndex(322556));
            this.headerPanel.ForeColor = SystemColors.HighlightText;
            this.headerPanel.Location = new Point(IntConstants.GetIndex(322560),IntConstants.GetIndex(322564));
            this.headerPanel.Margin = new Padding(IntConstants.GetIndex(322568),IntConstants.GetIndex(322572),IntConstants.GetIndex(322576),IntConstants.GetIndex(322580));
            this.headerPanel.Name = StringTable.GetString(3700);
            this.headerPanel.Size = new Size(IntConstants.GetIndex(322584),IntConstants.GetIndex(322588));
            this.headerPanel.TabIndex = IntConstants.GetIndex(322592);
            //
            // headerLabel
            //
            this.headerLabel.Font      = new Font(StringTable.GetString(3713), IntConstants.GetFloat(322596), (FontStyle) (IntConstants.GetIndex(322600)), (GraphicsUnit) (IntConstants.GetIndex(322604)), ((byte) (IntConstants.GetIndex(322608))));
            this.headerLabel.Location  = new Point(IntConstants.GetIndex(322612),   IntConstants.GetIndex(322616));
            this.headerLabel.Margin    = new Padding(IntConstants.GetIndex(322620),   IntConstants.GetIndex(322624),   IntConstants.GetIndex(322628),   IntConstants.GetIndex(322632));
            this.headerLabel.Name      = StringTable.GetString(3754);
            this.headerLabel.Size      = new Size(     IntConstants.GetIndex(322636),    IntConstants.GetIndex(322640));
            this.headerLabel.TabIndex  = IntConstants.GetIndex(322644);
            this.headerLabel.Text      = StringTable.GetString(756954);
            //
            // helpLabel
            //
            this.helpLabel.Anchor    = (AnchorStyles) (IntConstants.GetIndex(322648));
            this.helpLabel.Font      = new Font(StringTable.GetString(3713), IntConstants.GetFloat(322652), (FontStyle) (IntConstants.GetIndex(322656)), (GraphicsUnit) (IntConstants.GetIndex(322660)), (byte) (IntConstants.GetIndex(322664)));
            this.helpLabel.Location  = new Point(IntConstants.GetIndex(322668), IntConstants.GetIndex(322672));
            this.helpLabel.Margin    = new Padding(IntConstants.GetIndex(322676), IntConstants.GetIndex(322680), IntConstants.GetIndex(322684), IntConstants.GetIndex(322688));
            this.helpLabel.Name      = StringTable.GetString(4023);
            this.helpLabel.Size      = new Size(     IntConstants.GetIndex(322692),     IntConstants.GetIndex(322696));
            this.helpLabel.TabIndex  = IntConstants.GetIndex(322700);
            this.helpLabel.Text      = StringTable.GetString(756969);
            //
            // versionLabel
            //
            this.versionLabel.Anchor    = (AnchorStyles)(IntConstants.GetIndex(322704));
            this.versionLabel.Location  = new Point(IntConstants.GetIndex(322708), IntConstants.GetIndex(322712));
            this.versionLabel.Margin    = new Padding(IntConstants.GetIndex(322716), IntConstants.GetIndex(322720), IntConstants.GetIndex(322724), IntConstants.GetIndex(322728));
            this.versionLabel.Name      = StringTable.GetString(4083);
            this.versionLabel.Size      = new Size(     IntConstants.GetIndex(322732),    IntConstants.GetIndex(322736));
            this.versionLabel.TabIndex  = IntConstants.GetIndex(322740);
            this.versionLabel.Text      = StringTable.GetString(756992);
            //
            // infoPanel
            //
            this.infoPanel.Controls.Add(this.errorLabel);
            this.infoPanel.Controls.Add(this.versionLabel);
            this.infoPanel.Controls.Add(this.helpLabel);
            this.infoPanel.Location = new Point(IntConstants.GetIndex(322744),  IntConstants.GetIndex(322748));
            this.infoPanel.Margin   = new Padding(IntConstants.GetIndex(322752),  IntConstants.GetIndex(322756), IntConstants.GetIndex(322760), IntConstants.GetIndex(322764));
            this.infoPanel.Name     = StringTable.GetString(4472);
            this.infoPanel.Size     = new Size(     IntConstants.GetIndex(322768),IntConstants.GetIndex(322772));
            this.infoPanel.TabIndex = IntConstants.GetIndex(322776);
            //
            // errorLabel
            //
            this.errorLabel.Anchor     = (AnchorStyles) (IntConstants.GetIndex(322780));
            this.errorLabel.Font       = new Font(StringTable.GetString(3713), IntConstants.GetFloat(322784), (FontStyle) (IntConstants.GetIndex(322788)), (GraphicsUnit) (IntConstants.GetIndex(322792)), (byte) (IntConstants.GetIndex(322796)));
            this.errorLabel.ForeColor  = Color.Red;
            this.errorLabel.Location   = new Point(IntConstants.GetIndex(322800), IntConstants.GetIndex(322804));
            this.errorLabel.Margin     = new Padding(IntConstants.GetIndex(322808), IntConstants.GetIndex(322812), IntConstants.GetIndex(322816), IntConstants.GetIndex(322820));
            this.errorLabel.Name       = StringTable.GetString(4511);
            this.errorLabel.Size       = new Size(     IntConstants.GetIndex(322824),    IntConstants.GetIndex(322828));
            this.errorLabel.TabIndex   = IntConstants.GetIndex(322832);
            this.errorLabel.Text       = StringTable.GetString(4550);
            //
            // detailsPanel
            //
            this.detailsPanel.Controls.Add(this.statusLabel);
            this.detailsPanel.Location = new Point(IntConstants.GetIndex(322836), IntConstants.GetIndex(322840));
            this.detailsPanel.Margin = new Padding(IntConstants.GetIndex(322844), IntConstants.GetIndex(322848), IntConstants.GetIndex(322852), IntConstants.GetIndex(322856));
            this.detailsPanel.Name = StringTable.GetString(4585);
            this.detailsPanel.Size = new Size(IntConstants.GetIndex(322860), IntConstants.GetIndex(322864));
            this.detailsPanel.TabIndex = IntConstants.GetIndex(322868);
            //
            // statusLabel
            //
            this.statusLabel.Anchor    = (AnchorStyles) (IntConstants.GetIndex(322872));
            this.statusLabel.AutoSize  = (0 != IntConstants.GetIndex(322876));
            this.statusLabel.Font      = new Font(StringTable.GetString(3713), IntConstants.GetFloat(322880), (FontStyle) (IntConstants.GetIndex(322884)), (GraphicsUnit) (IntConstants.GetIndex(322888)), (byte) (IntConstants.GetIndex(322892)));
            this.statusLabel.Location  = new Point(IntConstants.GetIndex(322896), IntConstants.GetIndex(322900));
            this.statusLabel.Margin    = new Padding(IntConstants.GetIndex(322904), IntConstants.GetIndex(322908), IntConstants.GetIndex(322912), IntConstants.GetIndex(322916));
            this.statusLabel.Name      = StringTable.GetString(4616);
            this.statusLabel.Size      = new Size(  IntConstants.GetIndex(322920), IntConstants.GetIndex(322924));
            this.statusLabel.TabIndex  = IntConstants.GetIndex(322928);
            this.statusLabel.Text      = StringTable.GetString(4643);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(322932), IntConstants.GetFloat(322936));
            this.AutoScaleMode = (AutoScaleMode) (IntConstants.GetIndex(322940));
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(IntConstants.GetIndex(322944), IntConstants.GetIndex(322948));
            this.ControlBox = (0 != IntConstants.GetIndex(322952));
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = (FormBorderStyle) (IntConstants.GetIndex(322956));
            this.Margin = new Padding(IntConstants.GetIndex(322960), IntConstants.GetIndex(322964), IntConstants.GetIndex(322968), IntConstants.GetIndex(322972));
            this.MaximizeBox = (0 != IntConstants.GetIndex(322976));
            this.MinimizeBox = (0 != IntConstants.GetIndex(322980));
            this.Name = StringTable.GetString(4677);
            this.ShowInTaskbar = (0 != IntConstants.GetIndex(322984));
            this.StartPosition = (FormStartPosition) (IntConstants.GetIndex(322988));
            this.Text = StringTable.GetString(4677);
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            this.buttonPanel.ResumeLayout((0 != IntConstants.GetIndex(322992)));
            this.buttonPanel.PerformLayout();
            this.headerPanel.ResumeLayout((0 != IntConstants.GetIndex(322996)));
            this.infoPanel.ResumeLayout((0 != IntConstants.GetIndex(323000)));
            this.detailsPanel.ResumeLayout((0 != IntConstants.GetIndex(323004)));
            this.detailsPanel.PerformLayout();
            this.ResumeLayout((0 != IntConstants.GetIndex(323008)));
        }
        #endregion
	} // Dialog de diagnostico de Erros
} // EndNameSpace
