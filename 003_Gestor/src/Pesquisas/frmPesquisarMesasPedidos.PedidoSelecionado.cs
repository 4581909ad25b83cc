/*
 * Event handlers for a search form. Opening the order takes the focused grid row and passes it
 * through a fixed series of helper calls. Changing tab can move focus to the detail editor, and
 * disposal releases the form's components. Every handler logs any exception together with its
 * arguments and then rethrows it, so the caller still sees the failure.
 */
using System;
using System.Windows.Forms;

using Gestor;
using Gestor.Controles;
using Gestor.Padrao;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Singletons;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa
    {
        private void OpenSelectedOrder(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can log it; it is still null if reading the
            // focused row throws.
            Gestor.Modelos.Orcamento pedido = null;
            try
            {
                pedido = gridView.GetFocusedRow() as Gestor.Modelos.Orcamento;
                // The as cast gives null when no row is focused or the row is not an Orcamento,
                // and then nothing happens.
                if (pedido!=null)
                {
                        // Each of these helpers gets a fresh OpenSession result rather than a
                        // shared one.
                        SingletonHolder1219.Invoke(InternalHolder010.OpenSession());
                        InstanceHolder1033.Invoke(InternalHolder010.OpenSession(), pedido);
                        SingletonHolder0749.Invoke(this);
                        // The last argument is true whenever the looked-up constant is nonzero.
                        StaticHolder0482.Invoke(SessionHolder.OpenSession(), pedido, IntConstants.GetIndex(257632) != 0);
                        InstanceHolder08110.Invoke(this);
                        SingletonHolder294.Invoke(this);
                        InstanceHolder0096.Invoke(detailTextEdit);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, pedido);
                throw;
            }
        }

        private void HandleLoad(object sender, EventArgs e)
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

        private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                // Focus moves only when the helper returns true for tabPage.
                if (SingletonHolder0735.Invoke(tabPage))
                {
                    FocoControle.Campo(this, detailTextEdit);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventException(ex, this, sender, e);
                throw;
            }
        }

        private void HandleShown(object sender, EventArgs e)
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

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only when disposing is true, while base.Dispose runs in
                // both cases.
                if (disposing)
                    if (components != null)
                        components.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }
    }
} 
