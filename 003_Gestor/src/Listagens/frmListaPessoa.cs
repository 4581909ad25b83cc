using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Forms;
using Gestor.Models;
using Gestor.Services;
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
