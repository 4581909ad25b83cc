/*
 * Adds two nested helpers to the vehicle form: one keeps a chosen customer form and tests drivers
 * against it, the other keeps a control and clears it when an event fires. Both log any exception
 * with their own instance, then rethrow it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmVeiculo : JanelaPadrao
    {
        private sealed class DriverMatchFilter
        {
            public frmSelecionarCliente SelectedCustomer;

            /// <summary>
            /// Returns true when SharedHolder127 gives equal results for the value
            /// SingletonHolder12110 takes from SelectedCustomer and the value PermitRoute takes
            /// from the driver.
            /// </summary>
            internal bool MatchesSelectedCustomer(VeiculoMotorista driver)
            {
                try
                {
                    return Singletons.SharedHolder127.Invoke(
                        Singletons.SingletonHolder12110.Invoke(SelectedCustomer)) 
                        == Singletons.SharedHolder127.Invoke(
                            Singletons.PermitRoute.Invoke(driver)
                        );
                }
                catch (Exception by)
                {
                    Singletons.ExceptionLogger.LogSetterError(by, this, driver);
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }
        }

        private sealed class ClearTextHandler
        {
            public Control TargetControl;

            internal void ClearText(object sender, EventArgs e)
            {
                try
                {
                    // If TargetControl is not a TextEdit, the as cast passes null.
                    Singletons.Marker039.Invoke(TargetControl as TextEdit, string.Empty);
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogHandlerError(ex, this, sender, e);
                    throw;
                }
            }
        }
    }
}
