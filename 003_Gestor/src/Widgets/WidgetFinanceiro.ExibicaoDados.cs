using DevExpress.XtraGrid.Columns;
using Gestor.Atributos;
using Gestor.Classes;
using SharpBal;

namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
        /// <summary>
        /// Every control receives the same text from data; interpolating a null data gives an empty
        /// string, so the controls are blanked rather than an exception being thrown.
        /// </summary>
        public void SetDataAsync(object data)
        {
            c2f86c7260b7fa8216b2f2c2a74847166.Text = $"{data}";
            c90f3b2c736e0222298167f2536555a35.Text = $"{data}";
            c4ace05961387319a6340d6d0dd337141.Text = $"{data}";
            caa36faba5e5b0ae7ef4f8d329b5eae71.Text = $"{data}";
            c1fab2afa6c31e25ff924a9bc8d7a0b11.DataSource = $"{data}";
        }
    }
}
