// Stand-in for DevExpress WinForms (which can't be had here): ribbon form, tab pane, alerts, docking names,
// built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlState { Normal, Minimized }
    public enum AccordionControlDisplayMode { Default, Overlay, Inline }

    /// <summary>A page of a TabPane.</summary>
    public class NavigationPageBase : TabPage
    {
        public string Caption { get => Text; set => Text = value; }
    }

    public class TabNavigationPage : NavigationPageBase
    {
        bool pageVisible = true;
        public string PageText { get => Text; set => Text = value; }
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; (Owner as TabPane)?.ShowPage(this, value); }
        }
        internal Control Owner { get; set; }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>Pages with a tab header each; hidden pages lose their tab.</summary>
    public class TabPane : TabControl, ISupportInitialize
    {
        NavigationPageBase selected;

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public Size RegularSize { get; set; }
        public NavigationPageBase SelectedPage
        {
            get => SelectedTab as NavigationPageBase;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabNavigationPage p) p.Owner = this;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var old = selected;
            selected = SelectedPage;
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, selected));
        }

        internal void ShowPage(NavigationPageBase page, bool show)
        {
            if (!show) { TabPages.Remove(page); return; }
            if (TabPages.Contains(page)) return;
            // keep the order the pages were given in
            var order = Pages.Count > 0 ? Pages.ToList() : Controls.OfType<NavigationPageBase>().ToList();
            int at = TabPages.Cast<TabPage>().Count(t => order.IndexOf(t as NavigationPageBase) < order.IndexOf(page));
            var current = SelectedTab;
            TabPages.Insert(at, page);
            if (current != null) SelectedTab = current;
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, bool autoFormat) : this(caption, text) { }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public Image ContentImage { get; set; }
        public int ContentImageIndex { get; set; } = -1;
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public AlertInfoImageOptions ImageOptions { get; } = new AlertInfoImageOptions();
    }

    public class AlertInfoImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>Shows a short message in a small window at the bottom right of the owner's screen for a few seconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        public int AutoFormDelay { get; set; } = 3000;

        public void Show(Form owner, AlertInfo info) => Show(owner, info.Caption, info.Text, info.ContentImage ?? info.ImageOptions.Image ?? info.Image);

        public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);

        public void Show(Form owner, string caption, string text, Image image)
        {
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Text = caption ?? "", Size = new Size(320, 110), TopMost = true };
            var label = new Label { Dock = DockStyle.Fill, Text = text ?? "", TextAlign = ContentAlignment.MiddleLeft };
            f.Controls.Add(label);
            if (image != null) f.Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = 72, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
            var area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(area.Right - f.Width - 8, area.Bottom - f.Height - 8);
            var timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += (s, e) => { timer.Dispose(); f.Close(); };
            f.FormClosed += (s, e) => { timer.Dispose(); f.Dispose(); };
            f.Show();
            timer.Start();
        }
    }
}


namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseDocument : Component
    {
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceActiveCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public string Caption { get; set; }
        public Control Control { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class Document : DevExpress.XtraBars.Docking2010.Views.BaseDocument { }
}
