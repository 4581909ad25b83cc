using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Gestor.Atributos;
namespace Gestor.Widgets
{
    [Widget(Nome = "Resumo financeiro", Cor = "AntiqueWhite")]
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
        /// <summary>
        /// Parameterless constructor; all child controls are built by the designer-generated
        /// InitializeComponent in the partial class.
        /// </summary>
        public WidgetFinanceiro()
        {
            // Must run first, since designer-created controls are null until InitializeComponent
            // returns.
            InitializeComponent();
        }
    }
}
