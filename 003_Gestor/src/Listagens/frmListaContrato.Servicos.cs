/*
 * Lets the contract listing form pass its records grid and Lista to Listas.ListarServicos.
 */
using Gestor.Models.Pessoas;
using Gestor.Views;
using Gestor.Views.Core;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaContrato :ListaPadrao
    {

        /// <summary>
        /// Private, so only frmListaContrato's own code can call it.
        /// </summary>
        private void BuscarServicos()
        {
            Listas.ListarServicos(gridRegistros, Lista);
        }
    }
}
