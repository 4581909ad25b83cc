using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Gestor.Models.Financeiro;
using Gestor.Properties;
using Gestor.Views.Core;
using System.Windows.Forms;
using Gestor.Models.Fiscal;
using Gestor.Models.Cadastros;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;

namespace Gestor.Views.Financeiro
{
    public partial class frmMovimento : JanelaDados
    {
        #region [ OPERAÇÕES ]
        #endregion
    }
}
