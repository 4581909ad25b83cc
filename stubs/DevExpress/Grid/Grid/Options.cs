// Stand-in for DevExpress WinForms (which can't be had here): option sets of grid views (kept; the ones that
// matter to a DataGridView are applied when the view is shown).
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowRuntimeCustomization { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class OptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class GridOptionsLayout
    {
        public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreFormatRules { get; set; }
        public bool StoreVisualOptions { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public bool ShowViewCaption { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowPreview { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public string FormCaptionFormat { get; set; }
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsPrint
    {
    }

    public class GridOptionsDetail
    {
    }

    public class GridViewAppearances : System.Collections.Generic.IEnumerable<AppearanceObject>
    {
        public System.Collections.Generic.IEnumerator<AppearanceObject> GetEnumerator()
        {
            foreach (var p in GetType().GetProperties())
                if (p.GetValue(this) is AppearanceObject a) yield return a;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
    }
}
