/*
 * Starts the form's synchronization run from its load event handler.
 */
using Gestor.Padrao;
using System;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : JanelaSemDados
    {
        public async void frmSincroniza_OnLoad(object sender, EventArgs e)
        {
            // Exceptions from the run aren't caught in this async void handler.
            await RunSyncAsync();
        }
    }
}
