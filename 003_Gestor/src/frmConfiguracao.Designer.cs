using System.CodeDom.Compiler;
using System.Windows.Forms;

using Gestor.Classes;
using Gestor.Modelos;

using FastReport;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;

namespace Gestor
{
    partial class frmConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        
    }
}
