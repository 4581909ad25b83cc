/*
 * Loads and refreshes a financial summary on a DevExpress dashboard form: once on form load, on
 * each refresh request, and on each timer tick or content-panel click where a runtime check
 * passes. Every method wraps its body in a try/catch that logs through ExceptionLogger, passing
 * the form and the inputs involved, then rethrows so callers still see the failure.
 * AttachControlHandlers links the panel's child controls to the same gated reload that the timer
 * uses. Dispose releases the components container before the base form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Singletons;
using Control = System.Windows.Forms.Control;

namespace Gestor
{
    public partial class frmDashboard : DevExpress.XtraEditors.XtraForm
    {
        private void AttachControlHandlers(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can hand the enumerator to the logger; it is
            // still the default value if validation throws before assignment.
            List<Control>.Enumerator enumerator = default(List<Control>.Enumerator);
            try
            {
                // Runs before any wiring, so if validation throws, no child gets a Click handler.
                ValidateDashboardData();
                // ToList copies the child list, so a change to contentPanel.Controls inside the
                // loop does not disturb the enumeration.
                enumerator = contentPanel.Controls.OfType<Control>().ToList().GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Control c = enumerator.Current;
                        RadioHost.Invoke(c, InstanceHolder09411.Invoke());
                        // Clicking a child runs the timer's gated reload. Because += adds a
                        // subscription, calling this method twice makes one click reload twice.
                        c.Click += new EventHandler(OnRefreshTimerTick);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, enumerator);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        private void OnGridRowCustomDraw(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }

        }
        private void OnHeaderPaint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }

        }
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }



        private void OnChartPaint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }

        }
        private void OnSectionActivated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }

        private void OnLegendPaint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            try
            {
                // Reloads with no gating, unlike the timer tick.
                LoadFinancialSummary();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }
        private void OnDashboardLoad(object sender, EventArgs e)
        {
            try
            {
                // The summary loads before the timer is switched on, so ticks only drive later
                // reloads.
                LoadFinancialSummary();
                refreshTimer.Enabled = IntConstants.GetIndex(109264) != 0;
                refreshTimer.Enabled = IntConstants.GetIndex(109268) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }



        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            try
            {
                // Reloads only when the value cast to int equals the configured constant;
                // otherwise the tick or click does nothing. If the result is not a boxed int, the
                // cast throws, and the exception is logged and rethrown.
                if ((int)StaticHolder31.Invoke(SingletonHolder06125.Invoke()) == IntConstants.GetIndex(109272))
                {
                    LoadFinancialSummary();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // components stays null when the designer created no container-owned
                    // components.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                // Runs whether or not disposing is true, so the base form does its own cleanup on
                // both paths.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // Logs the disposing flag in place of sender and event args.
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }
    }
}
