// Stand-in for DevExpress WinForms (which can't be had here): card, tile, explorer and banded views. They keep
// their settings and show the rows of the data source as a table, like the grid view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewColumn() { Visible = true; }
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
        public Image Image { get; set; }
    }

    public class TileViewColumn : GridColumn { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum FieldTextAlignMode { AutoSize, CustomSize, AlignInGroups, AlignInLayoutControl }

    /// <summary>A field of a card: a layout item that shows one column.</summary>
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
        public Image Image { get; set; }
    }

    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public DevExpress.XtraLayout.OptionsItemText OptionsItemText { get; } = new DevExpress.XtraLayout.OptionsItemText();
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
    }

    public class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowGroupCardCaptions { get; set; } = true;
        public bool ShowGroupCardIndents { get; set; } = true;
        public bool ShowGroupCards { get; set; } = true;
        public bool ShowGroupFields { get; set; } = true;
        public bool ShowGroupHiddenItems { get; set; } = true;
        public bool ShowGroupLayout { get; set; } = true;
        public bool ShowGroupLayoutTreeView { get; set; } = true;
        public bool ShowGroupView { get; set; } = true;
        public bool ShowResetShrinkButtons { get; set; } = true;
        public bool ShowSaveLoadLayoutButtons { get; set; } = true;
        public bool UseAdvancedRuntimeCustomization { get; set; }
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool EnableCarouselModeButton { get; set; } = true;
        public bool EnableColumnModeButton { get; set; } = true;
        public bool EnableCustomizeButton { get; set; } = true;
        public bool EnableMultiColumnModeButton { get; set; } = true;
        public bool EnableMultiRowModeButton { get; set; } = true;
        public bool EnablePanButton { get; set; } = true;
        public bool EnableRowModeButton { get; set; } = true;
        public bool EnableSingleModeButton { get; set; } = true;
        public bool ShowCarouselModeButton { get; set; } = true;
        public bool ShowColumnModeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
        public bool ShowMultiColumnModeButton { get; set; } = true;
        public bool ShowMultiRowModeButton { get; set; } = true;
        public bool ShowPanButton { get; set; } = true;
        public bool ShowRowModeButton { get; set; } = true;
        public bool ShowSingleModeButton { get; set; } = true;
    }

    public class LayoutViewOptionsItemText
    {
        public FieldTextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutViewOptionsView : ColumnViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
    }

    public class LayoutViewOptionsBehavior : ColumnViewOptionsBehavior { }

    public class LayoutViewHiddenItems : Collection<DevExpress.XtraLayout.BaseLayoutItem>
    {
        public void AddRange(DevExpress.XtraLayout.BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) { GridControl = grid; }

        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewHiddenItems HiddenItems { get; } = new LayoutViewHiddenItems();
        public LayoutViewCard TemplateCard { get; set; }
        public string CardCaptionFormat { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public Size CardMinSize { get; set; }

        public event DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCardStyleEventHandler CustomCardStyle;

        internal override IEnumerable<GridColumn> ShownColumns()
        {
            var hidden = new HashSet<object>(HiddenItems);
            return Columns.Where(c => !(c is LayoutViewColumn lc) || lc.LayoutViewField == null || !hidden.Contains(lc.LayoutViewField));
        }

        internal override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.RowHeadersVisible = false;
            g.AllowUserToAddRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public ViewInfo.LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var info = new ViewInfo.LayoutViewHitInfo();
            if (!IsShown) return info;
            var g = GridControl.Grid;
            var h = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = h.RowIndex;
                info.InCard = true;
                info.InRowCell = h.Type == DataGridViewHitTestType.Cell;
                info.Column = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null;
            }
            return info;
        }

        internal override void OnCellFormatting(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(g, e);
            if (CustomCardStyle == null || g.Rows[e.RowIndex].IsNewRow) return;
            var a = new Events.LayoutViewCardStyleEventArgs(e.RowIndex);
            CustomCardStyle(this, a);
            if (a.Appearance.Options.UseBackColor && a.Appearance.BackColor.A == 255) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Options.UseForeColor && !a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InCard { get; internal set; }
        public bool InRow => InCard;
        public bool InRowCell { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCardStyleEventArgs : EventArgs
    {
        public LayoutViewCardStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void LayoutViewCardStyleEventHandler(object sender, LayoutViewCardStyleEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        public DevExpress.XtraEditors.TileItemContentAlignment ImageAlignment { get; set; }
        public DevExpress.XtraEditors.TileItemImageScaleMode ImageScaleMode { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>A piece of a tile: text or image taken from a column.</summary>
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public Color ImageBorderColor { get; set; }
        public DevExpress.Utils.AnchorAlignment AnchorAlignment { get; set; }
        public int AnchorElementIndex { get; set; } = -1;
    }

    public class TileViewItems : Collection<TileViewItemElement> { }

    public class TileViewOptionsTiles
    {
        public bool AllowItemHover { get; set; }
        public Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }
        public Padding Padding { get; set; }
        public int RowCount { get; set; }
    }

    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileView : ColumnView
    {
        public TileView() { }
        public TileView(GridControl grid) { GridControl = grid; }

        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItems TileTemplate { get; } = new TileViewItems();
        public Collection<object> TileColumns { get; } = new Collection<object>();
        public Collection<object> TileRows { get; } = new Collection<object>();
        public Collection<object> TileSpans { get; } = new Collection<object>();
        public GridColumnsSet ColumnSet { get; } = new GridColumnsSet();

        public event TileViewItemClickEventHandler ItemClick;

        internal override IEnumerable<GridColumn> ShownColumns()
        {
            var inTiles = TileTemplate.Select(t => t.Column).Where(c => c != null).Distinct().ToList();
            return inTiles.Count > 0 ? inTiles : base.ShownColumns();
        }

        internal override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.RowHeadersVisible = false;
            g.AllowUserToAddRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        internal override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Left) ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(e.RowIndex)));
        }
    }

    public class GridColumnsSet
    {
        public GridColumn GroupColumn { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, List, Tiles, Content }

    public class WinExplorerViewColumns
    {
        public GridColumn TextColumn { get; set; }
        public GridColumn DescriptionColumn { get; set; }
        public GridColumn GroupColumn { get; set; }
        public GridColumn MediumImageColumn { get; set; }
        public GridColumn LargeImageColumn { get; set; }
        public GridColumn ExtraLargeImageColumn { get; set; }
    }

    public class WinExplorerViewOptionsView : ColumnViewOptionsView
    {
        public WinExplorerViewStyle Style { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ImageLayoutMode { get; set; }
    }

    public class WinExplorerViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InItem => RowHandle >= 0;
    }

    public class WinExplorerView : ColumnView
    {
        public WinExplorerView() { }
        public WinExplorerView(GridControl grid) { GridControl = grid; }

        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();
        public object SmallImages { get; set; }
        public object MediumImages { get; set; }
        public object LargeImages { get; set; }
        public int GroupCount { get; set; }

        internal override IEnumerable<GridColumn> ShownColumns()
        {
            var set = new[] { ColumnSet.TextColumn, ColumnSet.DescriptionColumn }.Where(c => c != null).ToList();
            return set.Count > 0 ? set : base.ShownColumns();
        }

        internal override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.RowHeadersVisible = false;
            g.AllowUserToAddRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public WinExplorerViewHitInfo CalcHitInfo(Point pt)
        {
            var info = new WinExplorerViewHitInfo();
            if (!IsShown) return info;
            var g = GridControl.Grid;
            var h = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (h.Type == DataGridViewHitTestType.Cell) info.RowHandle = h.RowIndex;
            return info;
        }
    }
}
