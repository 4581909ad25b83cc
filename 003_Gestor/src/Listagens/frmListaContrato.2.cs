using Gestor.Listagens.Enums;
using Gestor.Models.Files;
using Gestor.Models.Pessoas;
using Gestor.Services.Cooperativa.Parcelas;
using Gestor.Services.Email.Queue;
using Gestor.Services.Empresa;
using Gestor.Services.Http;
using Gestor.Services.Pessoa;
using Gestor.Services.Pessoa.Ferragem;
using Gestor.Services.ticket;
using Gestor.Tools.ExtensionMethod;
using Gestor.Tools.Helpers;
using Gestor.Views;
using Gestor.Views.Core;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaContrato :ListaPadrao
    {

        /// <summary>
        /// Looks up the services linked to the records shown in the grid; the work is handed to
        /// Listas.ListarServicos with this screen's grid and list.
        /// </summary>
        private void BuscarServicos()
        {
            Listas.ListarServicos(gridRegistros, Lista);
        }
    }
}
