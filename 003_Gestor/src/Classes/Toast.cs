using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Classes
{
    public static class Toast
    {
        /// <summary>
        /// With no control or form given, the main window's alert control and the main window
        /// itself are used, so Program.ObterPrincipal() must already exist.
        /// </summary>
        public static void Confirm(string msg, AlertControl alertControl = null, Form form = null)
        {
            if (alertControl == null)
                alertControl = Program.ObterPrincipal().AlertControl;

            if (form == null)
                form = Program.ObterPrincipal();

            // Create alert with simple text.
            AlertInfo info = new AlertInfo("", msg, true);
            info.ContentImage = Gestor.Properties.Resources.confirm_64;
            // -1 keeps the control from overriding ContentImage with an image list entry.
            info.ContentImageIndex = -1;
            info.Appearance.BackColor = System.Drawing.Color.White;

            alertControl.Show(form, info);
        }
    }
}
