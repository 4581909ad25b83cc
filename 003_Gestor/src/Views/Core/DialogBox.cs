/*
 * Shows modal alert, confirm and info dialogs with a given title and message: each helper creates
 * a fresh dialog, fills its title and message labels, shows it modally and disposes it afterwards.
 * Extension methods on JanelaDados wrap Alert and Confirm in an overlay form that covers that
 * window while the dialog is open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Gestor.Views.Core
{
    public partial class DialogBox : DevExpress.XtraEditors.XtraForm
    {
        public DialogBox()
        {
            InitializeComponent();
            // Removes the title bar's control box, so the dialog closes through its own result
            // rather than the window buttons.
            this.ControlBox = false;
        }

        private void MouseEventHandler(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // Yes.
            this.DialogResult = DialogResult.Yes;
        }


        public static void Alert(string titulo, string mensagem)
        {
            DialogBoxAlert alert = new DialogBoxAlert();
            try
            {
                alert.lblTitle.Text = titulo;
                alert.lblMensagem.Text = mensagem;
                // The result is discarded; Alert only waits for the user to close the dialog.
                var result = alert.ShowDialog();
            }
            finally
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, even when showing it throws.
                if (alert != null) alert.Dispose();
            }

        }

        
        public static DialogResult Confirm(string titulo, string mensagem)
        {
            DialogBoxConfirm confirm = new DialogBoxConfirm();
            try
            {
                confirm.lblTitle.Text = titulo;
                confirm.lblMensagem.Text = mensagem;

                // The return value is taken before finally runs, so disposal happens after
                // ShowDialog has returned.
                return confirm.ShowDialog();
            }
            finally
            {
                if (confirm != null) confirm.Dispose();
            }
        }
        public static DialogResult Info(string titulo, string mensagem)
        {
            DialogBoxInfo info = new DialogBoxInfo();
            try
            {
                info.lblTitle.Text = titulo;
                info.lblMensagem.Text = mensagem;
                return info.ShowDialog();
            }
            finally
            {
                if (info != null) info.Dispose();
            }

        }
    }

    public static class DialogBoxExt
    {
        public static void Alert(this JanelaDados janelaDados, string titulo, string mensagem)
        {
            // The overlay covers janelaDados while the modal dialog is open; finally closes it
            // even if the dialog throws.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(janelaDados);
            try
            {
                DialogBox.Alert(titulo, mensagem);
            }
            finally { SplashScreenManager.CloseOverlayForm(overlayHandle); }
        }

        public static DialogResult Confirm(this JanelaDados janelaDados, string titulo, string mensagem)
        {
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(janelaDados);
            try 
            {
                // Passes the dialog's result unchanged to the caller.
                return DialogBox.Confirm(titulo, mensagem);
            }
            finally { SplashScreenManager.CloseOverlayForm(overlayHandle); }
        }
    }

}
