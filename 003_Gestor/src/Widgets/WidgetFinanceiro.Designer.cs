namespace Gestor.Widgets
{
    using DevExpress.XtraEditors;

    public partial class WidgetFinanceiro : XtraUserControl, IWidget
    {
    }
}
