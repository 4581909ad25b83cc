using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Gestor.Models.Financeiro;
using Gestor.Properties;
using Gestor.src.DTO;
using Gestor.src.Service;
using Gestor.Views.Core;
using Gestor.Class.Cadastros;
using Gestor.Service.Models;
using Gestor.Model.Estoque;
using System.Windows.Forms;
using Gestor.Library.Orm;
using Gestor.Library.Model;
using Gestor.Models.Fiscal;
using Gestor.Service;
using Gestor.Models.Cadastros;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using Gestor.Models.Geral;
using Gestor.Utilitario;
using Gestor.Models.Seguranca;

namespace Gestor.Views.Financeiro
{
    public partial class frmMovimento : JanelaDados
    {
        #region [ OPERAÇÕES ]
        #endregion
    }
}
