using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Gestor.Atributos;
namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
    }
}
