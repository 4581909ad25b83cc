/*
 * Shows web pages inside a Gecko-based browser control on a DevExpress form. The constructor
 * initializes the Gecko runtime and keeps the requested URL; when the form is first shown, that
 * URL goes to UtilComercio.AbrirLinkNavegadorPadrao instead of the embedded control, while
 * AbrirURL navigates the control directly. Every handler passes exceptions to ExceptionUtil.Trata
 * and then rethrows them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gecko;
using Cybevia.DFe.Interop;
using DevExpress.XtraEditors;
using System.IO;

namespace Gestor
{
	public partial class frmNavegador : XtraForm
	{
        private string _url = "";

		public frmNavegador(string url)
		{
			InitializeComponent();

            // Runs after InitializeComponent; the runtime folder is the application's startup
            // folder combined with a string-table entry.
            Xpcom.Initialize(Path.Combine(Application.StartupPath, Singletons.StringTable.GetString(225544)));

            // The URL is only stored here; it is used when the Shown event fires.
            _url = url;
		}

        public void AbrirURL(string url)
        {
            try
            {
                // Each navigation raises Navigating and then DocumentCompleted, which open and
                // close the wait dialog.
                webBrowser1.Navigate(url);
            }
            catch (Exception ex)
            {
                ExceptionUtil.Trata(ex, this, url);
                throw;
            }
        }

        private void frmNavigator_Shown(object sender, EventArgs e)
        {
            try
            {
                // A null, empty or whitespace-only URL leaves the form showing nothing.
                if (!string.IsNullOrWhiteSpace(_url))
                {
                    Gestor.Classes.UtilComercio.AbrirLinkNavegadorPadrao(this, _url);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.Trata(ex, this, sender, e);
                throw;
            }
        }

        void WebBrowser1DomClick(object sender, GeckoDomEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionUtil.Trata(ex, this, sender, e);
                throw;
            }
        }

        void WebBrowser1BeforeNavigate(object sender, GeckoNavigatingEventArgs e)
        {
            try
            {
                // Closed again by Aguarde.Fechar in WebBrowser1DocumentCompleted.
                Aguarde.Mostrar(null, "Aguarde, carregando página...");
            }
            catch (Exception ex)
            {
                ExceptionUtil.Trata(ex, this, sender, e);
                throw;
            }
        }

        void WebBrowser1DocumentCompleted(object sender, GeckoNavigatedEventArgs e)
        {
            try
            {
                Aguarde.Fechar(null);            
            }
            catch (Exception ex)
            {
                ExceptionUtil.Trata(ex, this, sender, e);
                throw;
            }
        }

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if(components != null)
					{
						components.Dispose();
					}
				}

				// Base disposal runs whether or not disposing is true.
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				ExceptionUtil.Trata(ex,this,disposing);
				throw;
			}
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor.
		/// The Forms designer might not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNavegador));
			this.webBrowser1 = new Gecko.GeckoWebBrowser();

            this.SuspendLayout();

            //
            // webBrowser1
            //
            this.webBrowser1.DisableWmImeSetContext = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(914, 557);
            this.webBrowser1.TabIndex = 5;
            this.webBrowser1.UseHttpActivityObserver = false;
            this.webBrowser1.DomClick += new Gecko.GeckoDomEventHandler(this.WebBrowser1DomClick);
            this.webBrowser1.Navigating += new System.EventHandler<Gecko.GeckoNavigatingEventArgs>(this.WebBrowser1BeforeNavigate);
            this.webBrowser1.DocumentCompleted += new System.EventHandler<Gecko.GeckoNavigatedEventArgs>(this.WebBrowser1DocumentCompleted);
            
            //
            // frmNavegador
            //
            this.ClientSize = new System.Drawing.Size(914, 557);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "frmNavegador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Página";
            this.Shown += new System.EventHandler(this.frmNavigator_Shown);
            this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
        private GeckoWebBrowser webBrowser1;
	}
}
