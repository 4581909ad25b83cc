/*
 * When the document-type checklist closes, it unchecks every item whose check state, read as a
 * number, matches a fixed value.
 */
using System;
using System.Linq;

using Gestor.Views.Core;

namespace Gestor.Listagens
{
    public partial class frmListaNotaFiscal : ListaPadrao
    {
        private void cbTipoDocumento_Closed(object sender, EventArgs e)
        {
            // ToList snapshots the matching items before any of their states are changed.
            foreach (var c in cbTipoDocumento.Properties.Items.Where(item => (int)item.CheckState == 1844).ToList())
            {
                c.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
    }
}
