/*
 * Builds a Windows Forms splash window whose size, scaling, border, icon, title, start position
 * and topmost flag come from shared constant and string tables during construction, logging and
 * rethrowing any setup or disposal failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Singletons;

namespace Gestor {

    public class frmSplash : Form {

        public frmSplash() {
            this.InitializeComponent();
        }

        private void frmSplash_FormClosing(object sender, FormClosingEventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            } catch (Exception ex) {
                // Logs with the disposing flag, then rethrows so callers still see the failure.
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = default;
            try {
                resources = new ComponentResourceManager(typeof(frmSplash));
                this.SuspendLayout();
                this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(180432), IntConstants.GetSingle(180436));
                this.AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(180440);
                this.ClientSize = new Size(IntConstants.GetIndex(180444), IntConstants.GetIndex(180448));
                this.FormBorderStyle = (FormBorderStyle)IntConstants.GetIndex(180452);
                this.Icon = (Icon)resources.GetObject(StringTable.GetString(95715));
                this.Name = StringTable.GetString(270434);
                this.StartPosition = (FormStartPosition)IntConstants.GetIndex(180456);
                this.Text = StringTable.GetString(229695);
                this.TopMost = IntConstants.GetIndex(180460) != 0;
                this.FormClosing += new FormClosingEventHandler(this.frmSplash_FormClosing);
                this.ResumeLayout(IntConstants.GetIndex(180464) != 0);
            } catch (Exception ex) {
                ExceptionLogger.LogSetterError(ex, this, resources);
                throw;
            }
        }

        /// <summary>
        /// Never assigned here, so it stays null and Dispose skips disposing it.
        /// </summary>
        private IContainer components;
    }
}
