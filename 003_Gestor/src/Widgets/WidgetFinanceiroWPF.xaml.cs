/*
 * A WPF user control whose constructor only builds its XAML-defined content.
 */
namespace Gestor.Widgets
{
    public partial class WidgetFinanceiroWPF : System.Windows.Controls.UserControl
    {
        public WidgetFinanceiroWPF()
        {
            InitializeComponent();
        }
    }
}
