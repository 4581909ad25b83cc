using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.DAO;
using Gestor.DAO.Relatorios.Financeiro;
using Gestor.Forms;
using Gestor.Forms.Financeiro;
using Gestor.Forms.Pagamentos.PagSeguro;
using Gestor.Integracao.InterPix;
using Gestor.Models;
using Gestor.Models.Padrao;
using Gestor.Services;
using Gestor.Telas;
using Gestor.Utils.BancoDados;
using Gestor.Views.Core;
using Newtonsoft.Json;
using Rocket.Chat.Net.Enums;
using Serilog;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaPessoa : Gestor.Views.Core.ListaPadrao
    {

    }
}
