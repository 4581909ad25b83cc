// Stand-in for DevExpress WinForms (which can't be had here): event arguments and handlers of grid views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, object row, int rowHandle) { ErrorText = errorText; Row = row; RowHandle = rowHandle; Exception = new Exception(errorText); }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Erro";
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; } = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        public Exception Exception { get; }
        public object Row { get; }
        public int RowHandle { get; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column, object value, object row) : this(rowHandle, column, value) { Row = row; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public object Row { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText) { Column = column; ListSourceRowIndex = rowHandle; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Arguments of custom-draw events (these events are not raised by the stand-in).</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public int RowHandle { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class EditFormUserControl : UserControl { }

    public class EditFormBindableControls : List<Control>
    {
        readonly Dictionary<GridColumn, Control> byColumn = new Dictionary<GridColumn, Control>();
        public Control this[GridColumn column] => byColumn.TryGetValue(column, out var c) ? c : null;
        public Control this[string name] => Find(c => c.Name == name);
        internal void Add(GridColumn column, Control c) { byColumn[column] = c; Add(c); }
    }

    public class EditFormPreparedEventArgs : EventArgs
    {
        public EditFormPreparedEventArgs(int rowHandle, Control panel, EditFormBindableControls controls) { RowHandle = rowHandle; Panel = panel; BindableControls = controls; }
        public int RowHandle { get; }
        public Control Panel { get; }
        public EditFormBindableControls BindableControls { get; }
    }
    public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);

    public class ShowingPopupEditFormEventArgs : EventArgs
    {
        public ShowingPopupEditFormEventArgs(int rowHandle, Form editForm, EditFormBindableControls controls) { RowHandle = rowHandle; EditForm = editForm; BindableControls = controls; }
        public int RowHandle { get; }
        public Form EditForm { get; }
        public Form PopupEditForm => EditForm;
        public EditFormBindableControls BindableControls { get; }
    }
    public delegate void ShowingPopupEditFormEventHandler(object sender, ShowingPopupEditFormEventArgs e);

    public class EditFormShowingEventArgs : EventArgs
    {
        public EditFormShowingEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void EditFormShowingEventHandler(object sender, EditFormShowingEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs
    {
        public GridColumn Column { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class GridColumnInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle Bounds { get; set; }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, ColumnEdge, RowIndicator, GroupPanel, Footer, EmptyRow, FilterPanel }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    public class GridColumnInfo
    {
        public GridColumn Column { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class GridColumnsInfo : List<GridColumnInfo>
    {
        public GridColumnInfo this[GridColumn column] => Find(c => c.Column == column) ?? new GridColumnInfo { Column = column };
    }

    public class GridViewInfo
    {
        public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
    }
}
