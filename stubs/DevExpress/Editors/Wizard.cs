// Stand-in for DevExpress WinForms (which can't be had here): DevExpress.XtraWizard — pages in a panel with
// Back / Next / Finish / Cancel buttons; Next and Finish ask the page's PageValidating handlers first.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }
    public enum WizardStyle { Wizard97, WizardAero }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public bool Cancel { get { return !Valid; } set { Valid = !value; } }
        public string ErrorText { get; set; }
        public MessageBoxIcon ErrorIconType { get; set; } = MessageBoxIcon.Error;
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; Visible = false; }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; (Parent as WizardControl)?.UpdateButtons(); } }
        bool allowNext = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public bool AllowFinish { get; set; } = true;
        public string DescriptionText { get; set; }
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        internal bool Validate(Direction direction)
        {
            var e = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(FindForm(), e.ErrorText, Text, MessageBoxButtons.OK, e.ErrorIconType);
            return e.Valid;
        }
        internal void RaiseInit() { PageInit?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCommit() { PageCommit?.Invoke(this, EventArgs.Empty); }
    }
    public class WizardPage : BaseWizardPage { }
    public class BaseWelcomeWizardPage : BaseWizardPage
    {
        readonly Label intro = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 60 };
        public BaseWelcomeWizardPage() { Controls.Add(intro); }
        public string IntroductionText { get { return intro.Text; } set { intro.Text = value; } }
        public string ProceedText { get; set; }
        public string FinishText { get { return intro.Text; } set { intro.Text = value; } }
    }
    public class WelcomeWizardPage : BaseWelcomeWizardPage { }
    public class CompletionWizardPage : BaseWelcomeWizardPage { }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, BaseWizardPage item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (item.Parent != owner.PageHost) owner.PageHost.Controls.Add(item);
            if (owner.SelectedPage == null) owner.SelectedPage = item;
            owner.UpdateButtons();
        }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        readonly Button back = new Button { Text = "< Back", AutoSize = true };
        readonly Button next = new Button { Text = "Next >", AutoSize = true };
        readonly Button cancel = new Button { Text = "Cancel", AutoSize = true };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
        internal readonly Panel PageHost = new Panel { Dock = DockStyle.Fill };
        BaseWizardPage selected;
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            buttons.Controls.Add(cancel); buttons.Controls.Add(next); buttons.Controls.Add(back);
            Controls.Add(PageHost); Controls.Add(buttons);
            back.Click += (s, e) => Move(-1);
            next.Click += (s, e) => Move(1);
            cancel.Click += (s, e) => { var a = new CancelEventArgs(); CancelClick?.Invoke(this, a); if (!a.Cancel) FindForm()?.Close(); };
        }
        public WizardPageCollection Pages { get; }
        string nextText = "Next >";
        public string NextText { get { return nextText; } set { nextText = value; UpdateButtons(); } }
        public string PreviousText { get { return back.Text; } set { back.Text = value; } }
        public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
        string finishText = "Finish";
        public string FinishText { get { return finishText; } set { finishText = value; UpdateButtons(); } }
        public WizardStyle WizardStyle { get; set; }
        public Image Image { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // pages added to the control itself (as designers do) move into the page area
            if (e.Control is BaseWizardPage p) { Controls.Remove(p); if (!Pages.Contains(p)) Pages.Add(p); }
        }
        public BaseWizardPage SelectedPage
        {
            get { return selected; }
            set { ChangePage(value, Pages.IndexOf(value) >= Pages.IndexOf(selected) ? Direction.Forward : Direction.Backward); }
        }
        public int SelectedPageIndex => selected == null ? -1 : Pages.IndexOf(selected);
        void ChangePage(BaseWizardPage page, Direction direction)
        {
            if (page == selected) return;
            var e = new WizardPageChangingEventArgs(selected, page, direction);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel) return;
            var prev = selected;
            if (prev != null) prev.Visible = false;
            selected = e.Page;
            if (selected != null) { selected.Visible = true; selected.BringToFront(); selected.RaiseInit(); }
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, selected, direction));
        }
        internal void UpdateButtons()
        {
            int i = SelectedPageIndex;
            back.Enabled = i > 0 && (selected?.AllowBack ?? true);
            bool last = i == Pages.Count - 1;
            next.Text = last ? FinishText : nextText;
            next.Enabled = selected == null || (last ? selected.AllowFinish : selected.AllowNext);
            cancel.Enabled = selected?.AllowCancel ?? true;
        }
        new void Move(int step)
        {
            int i = SelectedPageIndex;
            if (selected == null) return;
            var dir = step > 0 ? Direction.Forward : Direction.Backward;
            var click = new WizardCommandButtonClickEventArgs(selected);
            (step > 0 ? NextClick : PrevClick)?.Invoke(this, click);
            if (click.Handled) return;
            if (step > 0 && !selected.Validate(dir)) return;
            if (step > 0) selected.RaiseCommit();
            if (step > 0 && i == Pages.Count - 1)
            {
                var f = new CancelEventArgs();
                FinishClick?.Invoke(this, f);
                if (!f.Cancel) { var form = FindForm(); if (form != null) { form.DialogResult = DialogResult.OK; form.Close(); } }
                return;
            }
            int target = i + step;
            if (target >= 0 && target < Pages.Count) ChangePage(Pages[target], dir);
        }
    }
}
