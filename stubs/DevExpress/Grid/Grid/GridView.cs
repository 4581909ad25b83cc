// Stand-in for DevExpress WinForms (which can't be had here): the table view of a grid, shown as the rows and
// columns of a DataGridView.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public DrawFocusRectStyle DrawFocusRectStyle { get => FocusRectStyle; set => FocusRectStyle = value; }
        public int DetailHeight { get; set; } = 350;
        public int RowHeight { get; set; } = -1;
        public int MinRowHeight { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public string NewItemRowText { get; set; }
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public int GroupCount { get; set; }

        public event InitNewRowEventHandler InitNewRow;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler RowCellCustomDraw;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EditFormPreparedEventHandler EditFormPrepared;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;

        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; GroupCount = 0; }
        public void ShowFindPanel() => OptionsFind.AlwaysVisible = true;
        public override void AddNewRow() => base.AddNewRow();

        public void BestFitColumns()
        {
            if (IsShown) GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        public void BestFitColumns(bool applyAutoWidth) => BestFitColumns();

        internal override void OnNewRow(int rowHandle)
        {
            base.OnNewRow(rowHandle);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
        }

        internal override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AllowUserToAddRows = !g.ReadOnly && (OptionsView.NewItemRowPosition != NewItemRowPosition.None || OptionsBehavior.AllowAddRows == DefaultBoolean.True) && OptionsBehavior.AllowAddRows != DefaultBoolean.False && OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            g.AllowUserToDeleteRows = !g.ReadOnly && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            if (Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            if (!IsShown) return info;
            var g = GridControl.Grid;
            var h = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            var col = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null;
            info.Column = col;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = g.Rows[h.RowIndex].IsNewRow ? GridControl.NewItemRowHandle : h.RowIndex;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = g.Rows[h.RowIndex].IsNewRow ? GridControl.NewItemRowHandle : h.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public GridViewInfo GetViewInfo()
        {
            var vi = new GridViewInfo();
            if (!IsShown) return vi;
            var g = GridControl.Grid;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var r = g.GetColumnDisplayRectangle(dc.Index, false);
                r.Offset(g.Left, g.Top);
                vi.ColumnsInfo.Add(new GridColumnInfo { Column = dc.Tag as GridColumn, Bounds = r });
            }
            return vi;
        }

        internal override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var g = GridControl.Grid;
            var pt = g.PointToClient(Control.MousePosition);
            var me = new MouseEventArgs(e.Button, e.Clicks, pt.X + g.Left, pt.Y + g.Top, e.Delta);
            var col = e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (e.RowIndex >= 0)
            {
                var h = g.Rows[e.RowIndex].IsNewRow ? GridControl.NewItemRowHandle : e.RowIndex;
                RowClick?.Invoke(this, new RowClickEventArgs(me, h));
                if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, h, col) { CellValue = GetRowCellValue(h, col) });
            }
            if (e.Button == MouseButtons.Right && PopupMenuShowing != null)
            {
                if (e.RowIndex >= 0 && e.RowIndex < g.Rows.Count && !g.Rows[e.RowIndex].Selected) FocusedRowHandle = e.RowIndex;
                var hit = CalcHitInfo(me.Location);
                var menu = new GridViewMenu(this);
                var args = new PopupMenuShowingEventArgs(e.RowIndex < 0 ? GridMenuType.Column : GridMenuType.Row, menu, hit, me.Location);
                PopupMenuShowing(this, args);
                if (args.Allow && menu.Items.Count > 0) MenuHelper.Show(menu, GridControl, me.Location);
            }
        }

        internal override void OnCellFormatting(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(g, e);
            if (RowStyle == null && RowCellStyle == null || g.Rows[e.RowIndex].IsNewRow) return;
            var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
            var look = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, look));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), look));
            if (look.Options.UseBackColor && !look.BackColor.IsEmpty && look.BackColor.A == 255) e.CellStyle.BackColor = look.BackColor;
            if (look.Options.UseForeColor && !look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
            if (look.Options.UseFont) e.CellStyle.Font = look.Font;
        }
    }

    /// <summary>Shows a DXPopupMenu as a context menu strip.</summary>
    static class MenuHelper
    {
        internal static void Show(DevExpress.Utils.Menu.DXPopupMenu menu, Control owner, Point location)
        {
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items) strip.Items.Add(ToStripItem(item));
            strip.Show(owner, location);
        }

        static ToolStripItem ToStripItem(DevExpress.Utils.Menu.DXMenuItem item)
        {
            var t = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Visible = item.Visible, Image = item.Image };
            if (item is DevExpress.Utils.Menu.DXSubMenuItem sub)
                foreach (var i in sub.Items) t.DropDownItems.Add(ToStripItem(i));
            t.Click += (s, e) => item.PerformClick();
            return t;
        }
    }
}
