// Stand-in for DevExpress WinForms (which can't be had here): forms, buttons, labels, panels, list boxes and the
// small helpers of DevExpress.XtraEditors, all plain WinForms controls underneath.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle { Default, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8, QuarterView = 16, All = 31 }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum CheckMode { Single, Multiple }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze, Default }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum StepProgressBarItemState { Inactive, Active }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum SeparatorLineStyle { Solid, Dash, Dot }
    public enum BaseButtonPaintStyle { Default, Light }

    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
    }

    // Dialogs --------------------------------------------------------------------------------------------
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static DefaultBoolean SmartTextWrap { get; set; } = DefaultBoolean.Default;
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(XtraMessageBoxArgs args) { return MessageBox.Show(args.Owner, args.Text, args.Caption, args.Buttons, args.Icon); }
    }
    public class XtraMessageBoxArgs
    {
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public int AutoCloseOptions { get; set; }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
        public Utils.CommonDialogs.FolderBrowserDialogStyle Style { get; set; }
        public string SelectedPath { get; set; } = "";
        public string Description { get; set; } = "";
        public string Title { get; set; } = "";
        public bool ShowNewFolderButton { get; set; } = true;
        public Environment.SpecialFolder RootFolder { get; set; } = Environment.SpecialFolder.Desktop;
        public DialogResult ShowDialog() { return ShowDialog(null); }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var d = new FolderBrowserDialog { SelectedPath = SelectedPath, Description = Description, ShowNewFolderButton = ShowNewFolderButton, RootFolder = RootFolder })
            {
                var r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) SelectedPath = d.SelectedPath;
                return r;
            }
        }
    }
    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog dialog = new OpenFileDialog();
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }
        public string[] FileNames => dialog.FileNames;
        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string Title { get { return dialog.Title; } set { dialog.Title = value; } }
        public bool Multiselect { get { return dialog.Multiselect; } set { dialog.Multiselect = value; } }
        public string InitialDirectory { get { return dialog.InitialDirectory; } set { dialog.InitialDirectory = value; } }
        public DialogResult ShowDialog() { return dialog.ShowDialog(); }
    }

    // Forms -----------------------------------------------------------------------------------------------
    public class FormIconOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Icon Icon { get; set; } public bool ShowIcon { get; set; } = true; }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            if (AppearanceObject.HasDefaultFont) Font = AppearanceObject.DefaultFont;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public FormBorderEffect FormBorderEffect { get; set; }
        public Color ActiveGlowColor { get; set; }
        public Color InactiveGlowColor { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; } = DefaultBoolean.Default;
        public bool AllowFormSkin { get; set; } = true;
        public bool AllowMdiBar { get; set; }
        public string HtmlText { get { return Text; } set { Text = value; } }
    }
    public class DirectXForm : XtraForm { }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            if (AppearanceObject.HasDefaultFont) Font = AppearanceObject.DefaultFont;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public SuperToolTip SuperTip { get; set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    // Buttons and labels -------------------------------------------------------------------------------
    public class SimpleButtonImageOptions
    {
        internal event EventHandler Changed;
        Image image; DevExpress.Utils.Svg.SvgImage svg;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get { return svg; } set { svg = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get { return location; } set { location = value; Changed?.Invoke(this, EventArgs.Empty); } }
        DevExpress.XtraEditors.ImageLocation location;
        public ImageAlignToText ImageToTextAlignment { get { return align; } set { align = value; Changed?.Invoke(this, EventArgs.Empty); } }
        ImageAlignToText align;
        public int ImageToTextIndent { get; set; } = -1;
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool AllowGlyphSkinning { get; set; }
        public object SvgImageColorizationMode { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            ImageOptions.Changed += (s, e) => ApplyImage();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public IStyleController StyleController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public BaseButtonPaintStyle PaintStyle { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public bool AllowGlyphSkinning { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        void ApplyImage()
        {
            base.Image = ImageOptions.Image;
            if (base.Image == null) return;
            switch (ImageOptions.Location)
            {
                case DevExpress.XtraEditors.ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                case DevExpress.XtraEditors.ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case DevExpress.XtraEditors.ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!string.IsNullOrEmpty(ToolTip) || SuperTip != null) new ToolTip().SetToolTip(this, SuperTip?.ToString() ?? ToolTip);
        }
    }

    public class DropDownButton : SimpleButton
    {
        public Control DropDownControl { get; set; }
        public bool ShowArrowButton { get; set; } = true;
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is ContextMenuStrip menu) menu.Show(this, new Point(0, Height));
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class LabelControlImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public ContentAlignment Alignment { get; set; } }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public bool AllowHtmlString { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool ShowLineShadow { get; set; }
        public Color LineColor { get; set; }
        public IStyleController StyleController { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle;
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment; var v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
            if (Appearance.Image != null) Image = Appearance.Image;
        }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public class HyperlinkLabelControl : LabelControl
    {
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs { public string Text { get; set; } public string Link { get; set; } }

    // Panels ---------------------------------------------------------------------------------------------
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupCaptionImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public GroupElementLocation Location { get; set; } }

    // A panel with its Text drawn in a caption bar across its top; children sit below it.
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl()
        {
            base.BorderStyle = BorderStyles.Default;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Image CaptionImage { get { return CaptionImageOptions.Image; } set { CaptionImageOptions.Image = value; } }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public Locations CaptionLocation { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; } = new ButtonPanel.BaseButtonCollection();
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
        public int CaptionHeight => showCaption ? Math.Max(20, (AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font).Height + 6) : 0;
        public event EventHandler<ButtonPanel.BaseButtonEventArgs> CustomButtonClick;
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; int h = CaptionHeight; return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h)); }
        }
        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(b, r);
            int x = 4;
            if (CaptionImage != null) { g.DrawImage(CaptionImage, x, (r.Height - 16) / 2, 16, 16); x += 20; }
            var font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            var color = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(g, Text, font, new Rectangle(x, 0, Width - x - 4, r.Height), color, flags);
        }
    }
    public enum GroupStyle { Default, Standard, Light, Title, Inherited, Card }

    public class SeparatorControl : Control
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        protected override Size DefaultSize => new Size(100, 20);
        public int LineThickness { get; set; } = 1;
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public Orientation LineOrientation { get; set; }
        public SeparatorLineStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(LineColor, LineThickness))
            {
                if (LineOrientation == Orientation.Vertical) e.Graphics.DrawLine(pen, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
                else e.Graphics.DrawLine(pen, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
            }
        }
    }

    public class SvgImageBox : PictureBox
    {
        DevExpress.Utils.Svg.SvgImage svg;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get { return svg; } set { svg = value; Image = value?.Render(null, 1); } }
        public new SvgImageSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; base.SizeMode = value == SvgImageSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : value == SvgImageSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
        }
        SvgImageSizeMode sizeMode;
        [Browsable(true)]
        public override string Text { get; set; }
    }

    public class StepProgressBarItemOptions { public string Text { get; set; } public string CaptionText { get; set; } }
    public class StepProgressBarItem
    {
        public StepProgressBarItem() { }
        public StepProgressBarItem(string caption) { ContentBlock2.Caption = caption; }
        public StepProgressBarItemContentBlock ContentBlock1 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemState State { get; set; }
        public string Name { get; set; }
    }
    public class StepProgressBarItemContentBlock { public string Caption { get; set; } public string Description { get; set; } }
    public class StepProgressBar : Control
    {
        public List<StepProgressBarItem> Items { get; } = new List<StepProgressBarItem>();
        public int SelectedItemIndex { get; set; }
        public Orientation Orientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Items.Count == 0) return;
            int w = Width / Items.Count;
            for (int i = 0; i < Items.Count; i++)
                TextRenderer.DrawText(e.Graphics, (Items[i].State == StepProgressBarItemState.Active ? "\u25CF " : "\u25CB ") + Items[i].ContentBlock2.Caption, Font, new Rectangle(i * w, 0, w, Height), ForeColor);
        }
    }

    // Lists ------------------------------------------------------------------------------------------------
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Graphics Graphics { get; }
        public GraphicsCacheWrapper Cache => new GraphicsCacheWrapper(Graphics);
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
        public bool AllowDrawSkinBackground { get; set; } = true;
    }
    public class GraphicsCacheWrapper : Utils.Drawing.GraphicsCache { public GraphicsCacheWrapper(Graphics g) : base(g) { } }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        ListBoxDrawItemEventHandler drawItem;
        public ListBoxControl() { IntegralHeight = false; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool HotTrackSelectMode { get; set; }
        public IStyleController StyleController { get; set; }
        public int ItemCount => Items.Count;
        // Bound to a plain list (no change notice), the control reads it again when asked for a row it does not show yet.
        public new int SelectedIndex { get { return base.SelectedIndex; } set { if (value >= Items.Count && DataSource != null) ((CurrencyManager)BindingContext[DataSource]).Refresh(); base.SelectedIndex = value; } }
        public new BorderStyles BorderStyle { get; set; }
        public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
        public object GetItemValue(int index) { var item = GetItem(index); return string.IsNullOrEmpty(ValueMember) || item == null ? item : FilterItemOnProperty(item, ValueMember); }
        public string GetItemText(int index) { return GetItemText(GetItem(index)); }
        public void UnSelectAll() { ClearSelected(); }
        public void SelectAll() { for (int i = 0; i < Items.Count; i++) SetSelected(i, true); }
        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; if (DrawMode == DrawMode.Normal) DrawMode = DrawMode.OwnerDrawFixed; }
            remove { drawItem -= value; }
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (drawItem == null || e.Index < 0) { base.OnDrawItem(e); return; }
            var ap = new AppearanceObject();
            var args = new ListBoxDrawItemEventArgs(e.Graphics, ap, e.Bounds, Items[e.Index], e.Index, e.State);
            drawItem(this, args);
            if (args.Handled) return;
            var back = ap.Options.UseBackColor ? ap.BackColor : (e.State & DrawItemState.Selected) != 0 ? SystemColors.Highlight : BackColor;
            var fore = ap.Options.UseForeColor ? ap.ForeColor : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), ap.Options.UseFont ? ap.Font : Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
    public class ImageListBoxControl : ListBoxControl { public object ImageList { get; set; } }

    // A checked list of CheckedListBoxItem (or of the rows of DataSource), on a WinForms CheckedListBox.
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false, CheckOnClick = false };
        object dataSource; string displayMember = "", valueMember = "";
        readonly List<object> rows = new List<object>();
        bool syncing;
        ListBoxDrawItemEventHandler drawItem;
        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items.ListChanged += (s, e) => Rebuild();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(list);
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                var item = Items[e.Index];
                if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
                var ing = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
                ItemChecking?.Invoke(this, ing);
                if (ing.Cancel) { e.NewValue = e.CurrentValue; return; }
                syncing = true;
                try { item.CheckState = e.NewValue; } finally { syncing = false; }
                if (CheckMode == CheckMode.Single && e.NewValue == CheckState.Checked)
                    for (int i = 0; i < Items.Count; i++) if (i != e.Index && Items[i].CheckState == CheckState.Checked) SetItemCheckState(i, CheckState.Unchecked);
                BeginInvokeItemCheck(e.Index, e.NewValue);
            };
            list.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); };
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.Click += (s, e) => OnClick(e);
            list.KeyDown += (s, e) => OnKeyDown(e);
            list.MouseDown += (s, e) => OnMouseDown(e);
            list.MouseUp += (s, e) => OnMouseUp(e);
            list.DrawItem += (s, e) => DrawListItem(e);
        }
        void BeginInvokeItemCheck(int index, CheckState state)
        {
            // WinForms raises ItemCheck before the state is stored; raise ours once it is.
            if (IsHandleCreated) BeginInvoke(new Action(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, state))));
            else ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, state));
        }
        protected override Size DefaultSize => new Size(120, 95);
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public bool CheckOnClick { get { return list.CheckOnClick; } set { list.CheckOnClick = value; } }
        public CheckStyles CheckStyle { get; set; }
        public CheckMode CheckMode { get; set; } = CheckMode.Multiple;
        public HighlightStyle HighlightedItemStyle { get; set; }
        // A WinForms CheckedListBox selects one item at most; the mode asked for is kept.
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public int ItemHeight { get { return list.ItemHeight; } set { list.ItemHeight = value; } }
        public bool MultiColumn { get { return list.MultiColumn; } set { list.MultiColumn = value; } }
        public bool SortOrder { get; set; }
        public event Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event GetItemEnabledEventHandler GetItemEnabled;
        public event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; list.DrawMode = DrawMode.OwnerDrawFixed; }
            remove { drawItem -= value; }
        }
        void DrawListItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var ap = new AppearanceObject();
            var args = new ListBoxDrawItemEventArgs(e.Graphics, ap, e.Bounds, list.Items[e.Index], e.Index, e.State);
            drawItem?.Invoke(this, args);
            if (args.Handled) return;
            var back = ap.Options.UseBackColor ? ap.BackColor : (e.State & DrawItemState.Selected) != 0 ? SystemColors.Highlight : list.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            var box = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Height - 2, e.Bounds.Height - 2);
            ControlPaint.DrawCheckBox(e.Graphics, box, Items[e.Index].CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, list.Items[e.Index].ToString(), ap.Options.UseFont ? ap.Font : list.Font,
                new Rectangle(box.Right + 3, e.Bounds.Y, e.Bounds.Width - box.Right - 3, e.Bounds.Height), ap.Options.UseForeColor ? ap.ForeColor : list.ForeColor, TextFormatFlags.VerticalCenter);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; FillFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; FillFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; FillFromDataSource(); } }
        void FillFromDataSource()
        {
            if (dataSource == null) return;
            var helper = new Repository.RepositoryItemLookUpEditBase { DataSource = dataSource };
            rows.Clear();
            Items.BeginUpdate();
            Items.Clear();
            foreach (var row in helper.GetRows())
            {
                rows.Add(row);
                string text = string.IsNullOrEmpty(displayMember) ? Convert.ToString(row) : Convert.ToString(Repository.RepositoryItemLookUpEditBase.GetMemberValue(row, displayMember));
                Items.Add(new CheckedListBoxItem(string.IsNullOrEmpty(valueMember) ? row : Repository.RepositoryItemLookUpEditBase.GetMemberValue(row, valueMember), text));
            }
            Items.EndUpdate();
        }
        void Rebuild()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                int sel = list.SelectedIndex;
                list.BeginUpdate();
                list.Items.Clear();
                foreach (var i in Items) list.Items.Add(i, i.CheckState);
                list.EndUpdate();
                if (sel >= 0 && sel < list.Items.Count) list.SelectedIndex = sel;
            }
            finally { syncing = false; }
            list.Invalidate();
        }
        public int ItemCount => Items.Count;
        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
        public object SelectedItem => list.SelectedItem;
        public object SelectedValue => list.SelectedItem is CheckedListBoxItem i ? i.Value : null;
        public IList SelectedItems => list.SelectedItems;
        public IList SelectedIndices => list.SelectedIndices;
        public object GetItem(int index) { return index < 0 || index >= Items.Count ? null : rows.Count == Items.Count ? rows[index] : Items[index]; }
        public object GetItemValue(int index) { return index < 0 || index >= Items.Count ? null : Items[index].Value; }
        public string GetItemText(int index) { return index < 0 || index >= Items.Count ? "" : Items[index].ToString(); }
        public bool GetItemChecked(int index) { return Items[index].CheckState == CheckState.Checked; }
        public CheckState GetItemCheckState(int index) { return Items[index].CheckState; }
        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void SetItemCheckState(int index, CheckState state)
        {
            if (Items[index].CheckState == state) return;
            Items[index].CheckState = state;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, state));
        }
        public bool GetItemEnabledState(int index) { return Items[index].Enabled; }
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public void UnSelectAll() { list.ClearSelected(); }
        public void SelectAll() { for (int i = 0; i < list.Items.Count; i++) list.SetSelected(i, true); }
        public int CheckedItemsCount { get { int n = 0; foreach (var i in Items) if (i.CheckState == CheckState.Checked) n++; return n; } }
        // The checked entries: the rows of DataSource when bound to one, else the items.
        public List<object> CheckedItems
        {
            get
            {
                var l = new List<object>();
                for (int i = 0; i < Items.Count; i++) if (Items[i].CheckState == CheckState.Checked) l.Add(rows.Count == Items.Count ? rows[i] : Items[i]);
                return l;
            }
        }
        public List<int> CheckedIndices { get { var l = new List<int>(); for (int i = 0; i < Items.Count; i++) if (Items[i].CheckState == CheckState.Checked) l.Add(i); return l; } }
        public void BeginUpdate() { Items.BeginUpdate(); }
        public void EndUpdate() { Items.EndUpdate(); }
    }

    // Format rules (applied by the grid) ----------------------------------------------------------------
    public abstract class FormatConditionRuleBase
    {
        public string Name { get; set; }
        public abstract bool IsFit(object value, Func<string, object> getColumnValue);
    }
    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
        public bool AllowAnimation { get; set; }
    }
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public override bool IsFit(object value, Func<string, object> getColumnValue)
        {
            int c = Compare(value, Value1);
            switch (Condition)
            {
                case FormatCondition.Equal: return c == 0;
                case FormatCondition.NotEqual: return c != 0;
                case FormatCondition.Less: return c < 0;
                case FormatCondition.Greater: return c > 0;
                case FormatCondition.LessOrEqual: return c <= 0;
                case FormatCondition.GreaterOrEqual: return c >= 0;
                case FormatCondition.Between: return c >= 0 && Compare(value, Value2) <= 0;
                case FormatCondition.NotBetween: return c < 0 || Compare(value, Value2) > 0;
                case FormatCondition.Expression: return ExpressionEvaluator.IsTrue(Expression, getColumnValue);
                default: return false;
            }
        }
        internal static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
            catch (Exception) { return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture); }
        }
    }
    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
        public override bool IsFit(object value, Func<string, object> getColumnValue) { return ExpressionEvaluator.IsTrue(Expression, getColumnValue); }
    }

    // Evaluates the simple expressions format rules use: [Field] op value, joined by And / Or.
    public static class ExpressionEvaluator
    {
        public static bool IsTrue(string expression, Func<string, object> getColumnValue)
        {
            if (string.IsNullOrWhiteSpace(expression) || getColumnValue == null) return false;
            foreach (var orPart in System.Text.RegularExpressions.Regex.Split(expression, @"\s+(?i:or)\s+|\s*\|\|\s*"))
            {
                bool all = true;
                foreach (var andPart in System.Text.RegularExpressions.Regex.Split(orPart, @"\s+(?i:and)\s+|\s*&&\s*"))
                    if (!Term(andPart.Trim().Trim('(', ')').Trim(), getColumnValue)) { all = false; break; }
                if (all) return true;
            }
            return false;
        }
        static bool Term(string term, Func<string, object> get)
        {
            var m = System.Text.RegularExpressions.Regex.Match(term, @"^\[(?<f>[^\]]+)\]\s*(?<op><>|!=|>=|<=|==|=|<|>)\s*(?<v>.+)$");
            if (!m.Success)
            {
                var b = System.Text.RegularExpressions.Regex.Match(term, @"^\[(?<f>[^\]]+)\]$");
                if (b.Success) { var v = get(b.Groups["f"].Value); return v is bool x && x; }
                return false;
            }
            object left = get(m.Groups["f"].Value);
            string raw = m.Groups["v"].Value.Trim();
            object right;
            if (raw.StartsWith("[") && raw.EndsWith("]")) right = get(raw.Substring(1, raw.Length - 2));
            else if (raw.StartsWith("'") && raw.EndsWith("'") && raw.Length >= 2) right = raw.Substring(1, raw.Length - 2);
            else if (string.Equals(raw, "true", StringComparison.OrdinalIgnoreCase)) right = true;
            else if (string.Equals(raw, "false", StringComparison.OrdinalIgnoreCase)) right = false;
            else if (string.Equals(raw, "null", StringComparison.OrdinalIgnoreCase) || raw == "?") right = null;
            else { decimal d; right = decimal.TryParse(raw, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : raw; }
            if (left is bool lb || right is bool)
            {
                bool eq = Equals(Convert.ToString(left), Convert.ToString(right)) || (left is bool l2 && right is bool r2 && l2 == r2);
                return m.Groups["op"].Value == "<>" || m.Groups["op"].Value == "!=" ? !eq : eq;
            }
            int c = FormatConditionRuleValue.Compare(left, right);
            switch (m.Groups["op"].Value)
            {
                case "=": case "==": return c == 0;
                case "<>": case "!=": return c != 0;
                case ">": return c > 0;
                case "<": return c < 0;
                case ">=": return c >= 0;
                default: return c <= 0;
            }
        }
    }

    // The navigator of a grid (its buttons are stored; the grid stand-in decides what it shows).
    public class NavigatorButtonBase
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public NavigatorButtonType ButtonType { get; protected set; }
        public object Tag { get; set; }
    }
    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { ButtonType = NavigatorButtonType.Custom; }
        public NavigatorCustomButton(int imageIndex, string hint) : this() { ImageIndex = imageIndex; Hint = hint; }
        public NavigatorCustomButton(int imageIndex, int index) : this() { ImageIndex = imageIndex; Index = index; }
        public int Index { get; set; } = -1;
        public NavigatorCustomButton(int imageIndex, int index, bool enabled, bool visible, string hint, object tag) : this(imageIndex, hint) { Enabled = enabled; Visible = visible; Tag = tag; }
        public NavigatorCustomButton(int imageIndex, string hint, object tag) : this(imageIndex, hint) { Tag = tag; }
        public ButtonsPanelControl.ButtonImageOptions ImageOptions { get; } = new ButtonsPanelControl.ButtonImageOptions();
    }
    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
    }
    public class NavigatorCustomButtons : List<NavigatorCustomButton>
    {
        public NavigatorCustomButton Add() { var b = new NavigatorCustomButton(); Add(b); return b; }
        public void AddRange(NavigatorCustomButton[] buttons) { base.AddRange(buttons); }
    }
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Checked { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
    }
    public class BaseButtonCollection : List<IBaseButton>
    {
        public void AddRange(IBaseButton[] buttons) { base.AddRange(buttons); }
    }
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    // Keeps an error text per control and shows it with a WinForms ErrorProvider.
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool HasErrors { get { foreach (var v in errors.Values) if (!string.IsNullOrEmpty(v)) return true; return false; } }
        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            errors[control] = errorText ?? "";
            provider.SetError(control, errorText ?? "");
        }
        public string GetError(Control control) { string s; return errors.TryGetValue(control, out s) ? s : ""; }
        public Control[] GetControlsWithError()
        {
            var l = new List<Control>();
            foreach (var kv in errors) if (!string.IsNullOrEmpty(kv.Value)) l.Add(kv.Key);
            return l.ToArray();
        }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { provider.SetIconAlignment(control, alignment); }
        public void ClearErrors() { foreach (var c in new List<Control>(errors.Keys)) provider.SetError(c, ""); errors.Clear(); }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType { Pixel, Star, Auto }
    public class TableDefinitionLength { public double Value { get; set; } = 1; public TableDefinitionLengthType Type { get; set; } = TableDefinitionLengthType.Star; }
    public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); public Padding PaddingLeft { get; set; } }
    public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
    public class ItemTableDefinition
    {
        public List<TableColumnDefinition> Columns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> Rows { get; } = new List<TableRowDefinition>();
        public List<TableSpan> Spans { get; } = new List<TableSpan>();
    }
}
