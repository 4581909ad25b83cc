/*
 * Hosts a WPF financial panel inside a DevExpress user control and fills it with fixed sample
 * values. The constructor builds the hosted child, binds a view model as its DataContext and hooks
 * the child's Loaded event. That handler and the control's own Load handler both copy the
 * control's background color onto the WPF child.
 */
using Gestor.Atributos;
using Gestor.Classes;
using System;
using System.Windows.Forms;

namespace Gestor.Widgets
{
    [Widget(Nome = "Teste", Cor = "AntiqueWhite")]
    public partial class WidgetTeste : DevExpress.XtraEditors.XtraUserControl
    {
        public WidgetTeste()
        {
            // Must run first, because it creates elementHost1 and its child, which the casts below
            // dereference.
            InitializeComponent();

            ((System.Windows.Controls.Control)elementHost1.Child).Loaded += WidgetFinanceiro_Loaded;

            var wpfControl = new WidgetFinanceiroViewModel();

            wpfControl.LucroDoMesString = "R$ 1234.89";
            int i = 0;
            // Formats zero with the current culture's currency format, unlike the fixed string
            // above.
            wpfControl.LucroLiquidoMesString = i.ToString("C");
            wpfControl.LembretesString = "5";

            ((System.Windows.Controls.Control)elementHost1.Child).DataContext = wpfControl;
        }

        private void WidgetFinanceiro_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Copies each ARGB channel of the WinForms color into a WPF brush.
            var this_back = this.BackColor;
            ((System.Windows.Controls.Control)elementHost1.Child).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this_back.A, this_back.R, this_back.G, this_back.B));
        }

        public void Atualizar()
        {

        }

        public object LoadDataAsync()
        {
            return new string[] { "" };
        }

        public void SetDataAsync(object data)
        {
        }

        private void WidgetTeste_Load(object sender, EventArgs e)
        {
            var this_back = this.BackColor;
            ((System.Windows.Controls.Control)elementHost1.Child).Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(this_back.A, this_back.R, this_back.G, this_back.B));
        }
    }
}
