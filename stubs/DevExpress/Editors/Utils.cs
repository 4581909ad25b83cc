// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.Utils and its sub-namespaces,
// built on System.Windows.Forms / System.Drawing. Appearance and image settings are stored, not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum AnchorAlignment { Default, Left, Top, Right, Bottom }
    public enum OptionsLayoutBaseKind { Full }
    public enum DXDashStyle { Default, Solid, Dash, Dot }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    // The appearance painters use when a control gives none.
    public static class PaintAppearance { public static AppearanceObject Default { get; } = new AppearanceObject(); }
    public class AppearanceObject
    {
        Font font;
        static Font defaultFont;
        // The font of all appearances that set none; once set, forms and user controls of the stand-in start with it.
        public static Font DefaultFont { get { return defaultFont ?? Control.DefaultFont; } set { defaultFont = value; } }
        internal static bool HasDefaultFont => defaultFont != null;
        public event EventHandler Changed;
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        Color foreColor, backColor;
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; if (value != FontStyle.Regular) Font = new Font(Font, Font.Style | value); } }
        FontStyle fontStyleDelta;
        public int FontSizeDelta { get { return fontSizeDelta; } set { fontSizeDelta = value; if (value != 0) Font = new Font(Font.FontFamily, Math.Max(1, Font.Size + value), Font.Style); } }
        int fontSizeDelta;
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds) { if (!backColor.IsEmpty) cache.FillRectangle(backColor, bounds); }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds) { using (var b = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor)) cache.Graphics.DrawString(text, Font, b, bounds); }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public string Name { get; set; }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor; Image = source.Image;
            OnChanged();
        }
        public void Reset() { font = null; foreColor = backColor = BackColor2 = BorderColor = Color.Empty; OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        // Puts what is set here onto a WinForms control.
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && backColor.A == 255) c.BackColor = backColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceDefault : AppearanceObject
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    if (FormatString.Contains("{")) return string.Format(Format, FormatString, value);
                    if (value is IFormattable f) return f.ToString(FormatString, Format);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public sealed class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty { get; } = new KeyShortcut(Keys.None);
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public int Count => list.Images.Count;
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string key) { list.Images.Add(key, image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SvgImageCollection : Component, IEnumerable<Svg.SvgImage>, ISupportInitialize
    {
        readonly List<KeyValuePair<string, Svg.SvgImage>> items = new List<KeyValuePair<string, Svg.SvgImage>>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => items.Count;
        public void Add(string key, Svg.SvgImage image) { items.Add(new KeyValuePair<string, Svg.SvgImage>(key, image)); }
        public void Add(Svg.SvgImage image) { Add("", image); }
        // Designer form with an image URI ("image://...", "image_svg:#..."): the images are not shipped, the key gets a blank placeholder.
        public void Add(string key, string uri) { Add(key, (Svg.SvgImage)null); }
        public Svg.SvgImage this[int index] => items[index].Value;
        public Svg.SvgImage this[string key] { get { foreach (var kv in items) if (kv.Key == key) return kv.Value; return null; } }
        public bool ContainsKey(string key) { foreach (var kv in items) if (kv.Key == key) return true; return false; }
        public Image GetImage(int index) { return index >= 0 && index < items.Count ? items[index].Value?.Render(null, 1) : null; }
        public IEnumerator<Svg.SvgImage> GetEnumerator() { foreach (var kv in items) yield return kv.Value; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Tool tips ---------------------------------------------------------------------------------------
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public void AddSeparator() { Add(new ToolTipSeparatorItem()); }
    }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
        public int MaxWidth { get; set; }
        // The plain text of all items, line by line, as a standard tool tip shows it.
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text ?? "")); }
    }
    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItemSetup Title { get; } = new ToolTipTitleItemSetup();
        public ToolTipTitleItemSetup Contents { get; } = new ToolTipTitleItemSetup();
    }
    public class ToolTipTitleItemSetup { public string Text { get; set; } public Image Image { get; set; } }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
    }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point position)
        { SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Asks its GetActiveObjectInfo handlers for the text under the mouse and shows it in a WinForms ToolTip.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public ToolTipType ToolTipType { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        public void SetSuperTip(Control control, SuperToolTip superTip) { tip.SetToolTip(control, superTip?.ToString()); }
        public void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
                GetActiveObjectInfo?.Invoke(this, args);
                string text = args.Info == null ? null : (args.Info.SuperTip != null ? args.Info.SuperTip.ToString() : args.Info.Text);
                if (tip.GetToolTip(control) != (text ?? "")) tip.SetToolTip(control, text);
            };
        }
        public void HideHint() { }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    // Flyout panel: a borderless panel shown over its owner control.
    public class FlyoutPanelOptions { public bool CloseOnOuterClick { get; set; } public AnchorAlignment AnchorType { get; set; } }
    public class FlyoutPanelButtonOptions
    {
        public bool ShowButtonPanel { get; set; }
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public FlyoutPanelButtonCollection Buttons { get; } = new FlyoutPanelButtonCollection();
        public int ButtonPanelHeight { get; set; } = 30;
    }
    public class FlyoutPanelButtonCollection : List<PeekFormButton>
    {
        public new void AddRange(IEnumerable<PeekFormButton> buttons) { base.AddRange(buttons); }
        public void AddRange(object[] buttons) { foreach (var b in buttons) Add((PeekFormButton)b); }
    }
    public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public PeekFormButton(string caption, Image image, XtraBars.Docking2010.ButtonStyle style) { Caption = caption; Image = image; Style = style; }
        public PeekFormButton(Image image, bool useCaption, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions,
            XtraBars.Docking2010.ButtonStyle style, string caption, int width, bool enabled, SuperToolTip superTip, bool visible,
            bool isChecked, bool isLeft, object tag, int groupIndex, bool useImage)
        { Image = image; ImageOptions = imageOptions; Style = style; Caption = caption; Enabled = enabled; SuperTip = superTip; Visible = visible; Checked = isChecked; Tag = tag; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; }
        public XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public class FlyoutPanelEventArgs : EventArgs { }
    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);
    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);
    public class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        FlowLayoutPanel buttonBar;
        public FlyoutPanel() { Visible = false; BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple; }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public event FlyoutPanelEventHandler Hidden;
        public event FlyoutPanelEventHandler Shown;
        public bool IsPopupOpen => Visible;
        public void ShowPopup()
        {
            var owner = OwnerControl;
            if (owner != null && Parent == null)
            {
                Control host = owner.FindForm() ?? owner;
                host.Controls.Add(this);
                var p = host.PointToClient(owner.PointToScreen(Point.Empty));
                Location = new Point(Math.Max(0, p.X + (owner.Width - Width) / 2), Math.Max(0, p.Y + owner.Height - Height));
            }
            if (OptionsButtonPanel.ShowButtonPanel && buttonBar == null && OptionsButtonPanel.Buttons.Count > 0)
            {
                buttonBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = OptionsButtonPanel.ButtonPanelHeight, FlowDirection = FlowDirection.RightToLeft };
                foreach (var b in OptionsButtonPanel.Buttons)
                {
                    var button = b;
                    var btn = new Button { Text = b.Caption, Image = b.Image, AutoSize = true, Visible = b.Visible, Enabled = b.Enabled };
                    btn.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(button));
                    buttonBar.Controls.Add(btn);
                }
                Controls.Add(buttonBar);
            }
            Visible = true; BringToFront();
            Shown?.Invoke(this, new FlyoutPanelEventArgs());
        }
        public void HidePopup() { Visible = false; Hidden?.Invoke(this, new FlyoutPanelEventArgs()); }
    }

    public static class CommonDialogs
    {
        public enum FolderBrowserDialogStyle { Default, Compact, Wide, NewDialog }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}

namespace DevExpress.Utils.Svg
{
    // An SVG picture kept as its bytes; it renders to a blank bitmap of its size (no SVG engine here).
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var ms = new MemoryStream()) { stream.CopyTo(ms); Data = ms.ToArray(); } }
        public byte[] Data { get; private set; } = new byte[0];
        public double Width { get; set; } = 16;
        public double Height { get; set; } = 16;
        public static SvgImage FromStream(Stream stream) { return new SvgImage(stream); }
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
        public static SvgImage FromResources(string name, System.Reflection.Assembly assembly)
        {
            using (var s = assembly.GetManifestResourceStream(name)) return s == null ? null : new SvgImage(s);
        }
        public Image Render(object palette, double scale)
        {
            return new Bitmap(Math.Max(1, (int)(Width * scale)), Math.Max(1, (int)(Height * scale)));
        }
        public static implicit operator SvgImage(byte[] data) { return data == null ? null : new SvgImage(new MemoryStream(data)); }
        public static implicit operator Image(SvgImage svg) { return svg?.Render(null, 1); }
    }
    public class SvgBitmap
    {
        readonly SvgImage image;
        public SvgBitmap(SvgImage image) { this.image = image; }
        public static SvgBitmap FromBytes(byte[] data) { return new SvgBitmap(new SvgImage(new MemoryStream(data))); }
        public static SvgBitmap FromStream(Stream stream) { return new SvgBitmap(new SvgImage(stream)); }
        public Size Size => new Size((int)image.Width, (int)image.Height);
        public Image Render(object palette) { return image.Render(palette, 1); }
        public Image Render(Size size, object palette) { return new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)); }
        public Image Render(object palette, double scale) { return image.Render(palette, scale); }
        public Image Render(ISvgPaletteProvider palette, ref SizeF size, DefaultBoolean a, DefaultBoolean b) { size = new SizeF((float)image.Width, (float)image.Height); return image.Render(palette, 1); }
    }
    // The colours an SVG is drawn with; the blank rendering here uses none of them.
    public interface ISvgPaletteProvider { }
    public static class SvgPaletteHelper
    {
        class Palette : ISvgPaletteProvider { }
        public static ISvgPaletteProvider GetSvgPalette(DevExpress.Skins.ISkinProvider provider, DevExpress.Utils.Drawing.ObjectState state) { return new Palette(); }
    }
}

namespace DevExpress.Utils.Menu
{
    // What a bar manager offers editors for their context menus.
    public interface IDXMenuManager { }
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) { foreach (var item in source) action(item); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    // Draws a text glyph (the letters of a name on a rounded box) in place of an image.
    public static class StubPainter
    {
        public static void DrawImage(AppearanceObject appearance, GraphicsCache cache, StubGlyphOptions options, string text, Rectangle bounds, DevExpress.Skins.ISkinProvider provider, ObjectState state)
        {
            appearance.FillRectangle(cache, bounds);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor))
                cache.DrawString(text, appearance.Font, brush, bounds, format);
        }
    }
    public enum GlyphTextSymbolCount { One, Two, Three, Four, Five, SixSymbols = 6 }
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, MiddleCenter, TopLeft, Squeeze }
    public enum GlyphBackgroundType { Ellipse, Rectangle, RoundedRect }
    public class StubGlyphOptions
    {
        public Padding ImageMargins { get; set; }
        public Padding TextMargins { get; set; }
        public bool DrawBorder { get; set; }
        public bool SuperSmoothCorner { get; set; }
        public GlyphBackgroundType BackgroundType { get; set; }
        public GlyphTextSymbolCount MinSymbolCountToShrinkText { get; set; }
        public int CornerRadius { get; set; }
    }
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(text, font, brush, r, format); }
        public void DrawImage(Image image, Rectangle r) { Graphics.DrawImage(image, r); }
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.MVVM
{
    using System.Linq.Expressions;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.POCO;

    // Holds a view's view model (a POCO view model of ViewModelType), its services and the bindings of
    // control properties to view model properties (kept in step when the view model notifies a change).
    public class MVVMContext : Component
    {
        object viewModel;
        readonly ServiceContainer services = new ServiceContainer(null);
        public MVVMContext() { }
        public MVVMContext(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public Type ViewModelType { get; set; }
        public object ViewModel
        {
            get
            {
                if (viewModel == null && ViewModelType != null) SetViewModel(ViewModelType, ViewModelSource.Create(ViewModelType));
                return viewModel;
            }
        }
        public void SetViewModel(Type type, object vm)
        {
            ViewModelType = type; viewModel = vm;
            if (vm is ISupportServices s && s.ServiceContainer is ServiceContainer sc) sc.Parent = services;
            else if (vm != null) { var c = vm.GetServiceContainer() as ServiceContainer; if (c != null) c.Parent = services; }
        }
        public TViewModel GetViewModel<TViewModel>()
        {
            if (viewModel == null && ViewModelType == null) ViewModelType = typeof(TViewModel);
            return (TViewModel)ViewModel;
        }
        public void RegisterService(object service) { services.RegisterService(service); }
        public void RegisterService(string key, object service) { services.RegisterService(key, service); }
        public T GetService<T>() where T : class { return services.GetService<T>(); }
        public void SetBinding<TTarget, TValue>(TTarget target, Expression<Func<TTarget, TValue>> targetProperty, string sourcePropertyName)
        {
            var member = (targetProperty.Body as MemberExpression ?? (targetProperty.Body as UnaryExpression)?.Operand as MemberExpression)?.Member as System.Reflection.PropertyInfo;
            var vm = ViewModel;
            if (member == null || vm == null) return;
            var source = vm.GetType().GetProperty(sourcePropertyName);
            if (source == null) return;
            Action update = () =>
            {
                object v = source.GetValue(vm);
                if (v != null && !member.PropertyType.IsInstanceOfType(v))
                {
                    try { v = member.PropertyType == typeof(DefaultBoolean) ? (Convert.ToBoolean(v) ? DefaultBoolean.True : DefaultBoolean.False) : Convert.ChangeType(v, member.PropertyType); } catch { return; }
                }
                member.SetValue(target, v);
            };
            update();
            PropertyChangedHub.Subscribe(vm, (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == sourcePropertyName) update(); });
        }
    }
}

namespace DevExpress.Utils.VisualEffects
{
    public enum ValidationHintState { Indeterminate, Valid, Invalid, Inactive }
    public class AdornerElement
    {
        public Control TargetElement { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ValidationHintProperties { public ValidationHintState State { get; set; } public string InvalidState { get; set; } }
    public class ValidationHint : AdornerElement { public ValidationHintProperties Properties { get; } = new ValidationHintProperties(); }
    public class BadgeProperties { public string Text { get; set; } public ContentAlignment Location { get; set; } public Point Offset { get; set; } }
    public class Badge : AdornerElement { public BadgeProperties Properties { get; } = new BadgeProperties(); }
    public class GuideProperties { public bool AllowArrow { get; set; } }
    public class Guide : AdornerElement { public GuideProperties Properties { get; } = new GuideProperties(); }
    public class AdornerElementCollection : List<AdornerElement>
    {
        public new void AddRange(IEnumerable<AdornerElement> items) { base.AddRange(items); }
    }
    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) { container?.Add(this); }
        public AdornerElementCollection Elements { get; } = new AdornerElementCollection();
        public Control Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
