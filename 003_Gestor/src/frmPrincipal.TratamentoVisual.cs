/*
 * Part of the main ribbon form: four FormClosed handlers each refresh the form's own status
 * through AtualizarMeuStatus, and one method shows or hides the logo by the count of open MDI
 * children. Every member passes a caught exception to TratarErro, then rethrows it to the caller.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPrincipal : RibbonForm
    {
        /// <summary>
        /// Fits the FormClosed handler signature, so sender and e can go to TratarErro along with
        /// the exception.
        /// </summary>
        void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.AtualizarMeuStatus();
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        #region [ Tratamento Visual ]

        void HandleFormClosedAlternate(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.AtualizarMeuStatus();
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        void HandleFormClosedFinal(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.AtualizarMeuStatus();
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Reads MdiChildren at call time, so it must run again whenever children open or close.
        /// </summary>
        private void UpdateLogoVisibility()
        {
            try
            {
                // Shown only with no MDI children open: any open child hides the picture.
                this.LogoPictureBox.Visible = this.MdiChildren.Count() == 0;
            }
            catch (Exception ex)
            {
                // No event arguments exist here, so only the form is passed.
                ex.TratarErro(this);
                throw;
            }
        }

        void HandleFormClosedLast(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.AtualizarMeuStatus();
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, sender, e);
                throw;
            }
        }

        #endregion [ Tratamento Visual ]
    }
}
