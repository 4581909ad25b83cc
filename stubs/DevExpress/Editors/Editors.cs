// Stand-in for DevExpress WinForms (which can't be had here): the value editors of DevExpress.XtraEditors.
// Each editor is a WinForms control that hosts a plain WinForms control (TextBox, ComboBox, CheckBox ...)
// and keeps EditValue/Text in step with it; its Properties (a RepositoryItem) are applied on every change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, DateOnly, TimeOnly, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    // Mask settings are stored; the stand-in does not enforce them while typing.
    public class MaskProperties
    {
        MaskType maskType; string editMask = "";
        public event EventHandler Changed;
        public MaskType MaskType { get { return maskType; } set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public void Assign(MaskProperties m)
        {
            maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; IgnoreMaskBlank = m.IgnoreMaskBlank;
            PlaceHolder = m.PlaceHolder; ShowPlaceHolders = m.ShowPlaceHolders; SaveLiteral = m.SaveLiteral; BeepOnError = m.BeepOnError;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Mask;

    public interface IStyleController { }

    public class BaseControl : Control, ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; } = DefaultBoolean.Default;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public virtual IStyleController StyleController { get; set; }
        public Utils.Menu.IDXMenuManager MenuManager { get; set; }
    }

    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        protected Control InnerControl;
        object editValue;
        protected bool Syncing;
        ErrorProvider errorProvider;
        string errorText = "";

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwner(this);
            InnerControl = CreateInnerControl();
            if (InnerControl != null)
            {
                InnerControl.Dock = DockStyle.Fill;
                Controls.Add(InnerControl);
                HookInner(InnerControl);
            }
            editValue = DefaultEditValue;
            OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return null; }
        protected virtual object DefaultEditValue => null;
        protected override Size DefaultSize => new Size(100, 20);
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => GetType().Name;

        void HookInner(Control c)
        {
            c.KeyDown += (s, e) => { OnKeyDown(e); };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseWheel += (s, e) => OnMouseWheel(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl && !(InnerControl is TextBox tb && tb.Multiline && tb.AcceptsReturn))
            {
                e.Handled = e.SuppressKeyPress = true;
                // the next control after this editor's own inner controls
                Control from = InnerControl ?? this;
                ((Control)FindForm() ?? Parent)?.SelectNextControl(from, true, true, true, true);
            }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e)
        {
            // text that never became a value is put back to the value's text
            if (InnerControl != null && !Syncing && ParseInnerText(InnerControl.Text) == RepositoryItemTextEdit.Unparsed) UpdateInner();
            base.OnLeave(e);
            properties.RaiseLeave(this);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerControl != null && !InnerControl.Focused && InnerControl.CanFocus) InnerControl.Focus();
        }
        public override bool Focused => base.Focused || (InnerControl != null && InnerControl.ContainsFocus);
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }

        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool InplaceType { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; } = ErrorIconAlignment.MiddleRight;
        public void ReadOnly(bool readOnly) { properties.ReadOnly = readOnly; }
        public Image ErrorIcon { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                if (errorProvider == null && errorText.Length == 0) return;
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetIconAlignment(this, ErrorIconAlignment);
                errorProvider.SetError(this, errorText);
            }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }
        public object OldEditValue { get; private set; }

        // Sets the value; updateInner is false when the value comes from the hosted control itself.
        protected void SetEditValue(object value, bool updateInner)
        {
            if (ValuesEqual(editValue, value)) { if (updateInner) UpdateInner(); return; }
            var e = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { UpdateInner(); return; }
            OldEditValue = editValue;
            editValue = e.NewValue;
            if (updateInner) UpdateInner();
            OnEditValueChanged();
        }
        static bool ValuesEqual(object a, object b)
        {
            // null and DBNull are the same empty value (a binding pushes DBNull for a null field).
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (a is Array || b is Array) return ReferenceEquals(a, b);
            return a.Equals(b) && (b == null || a.GetType() == b.GetType());
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
            base.OnTextChanged(EventArgs.Empty);
        }
        protected void UpdateInner()
        {
            bool old = Syncing; Syncing = true;
            try { UpdateInnerCore(); } finally { Syncing = old; }
        }
        protected virtual void UpdateInnerCore()
        {
            if (InnerControl != null) InnerControl.Text = DisplayText;
        }

        // The value the hosted control's text stands for.
        protected virtual object ParseInnerText(string text)
        {
            var e = new ConvertEditValueEventArgs(text);
            ParseEditValue?.Invoke(this, e);
            properties.RaiseParseEditValue(this, e);
            if (e.Handled) return e.Value;
            if (properties is RepositoryItemTextEdit te) return te.ParseText(text);
            return text;
        }
        protected void OnInnerTextChanged()
        {
            if (!Syncing)
            {
                IsModified = true;
                object value = ParseInnerText(InnerControl.Text);
                if (value != RepositoryItemTextEdit.Unparsed) SetEditValue(value, false);
                Modified?.Invoke(this, EventArgs.Empty);
            }
        }

        public virtual string DisplayText
        {
            get
            {
                var e = new ConvertEditValueEventArgs(editValue);
                FormatEditValue?.Invoke(this, e);
                properties.RaiseFormatEditValue(this, e);
                object v = e.Handled ? e.Value : editValue;
                string text = properties.GetDisplayText(v);
                if (CustomDisplayText != null)
                {
                    var ce = new CustomDisplayTextEventArgs(v, text);
                    CustomDisplayText(this, ce);
                    text = ce.DisplayText;
                }
                return text ?? "";
            }
        }

        public override string Text
        {
            get { return InnerControl != null ? InnerControl.Text : base.Text; }
            set { SetTextCore(value); }
        }
        protected virtual void SetTextCore(string value)
        {
            if (InnerControl == null) { base.Text = value; return; }
            object v = ParseInnerText(value ?? "");
            if (v == RepositoryItemTextEdit.Unparsed) { InnerControl.Text = value ?? ""; return; }
            SetEditValue(v, true);
        }

        // Puts the Properties onto the hosted control.
        protected internal virtual void OnPropertiesChanged()
        {
            if (InnerControl == null) return;
            var ap = properties.Appearance;
            if (ap.Options.UseFont) InnerControl.Font = ap.Font;
            if (ap.Options.UseForeColor && !ap.ForeColor.IsEmpty) InnerControl.ForeColor = ap.ForeColor;
            if (ap.Options.UseBackColor && !ap.BackColor.IsEmpty && ap.BackColor.A == 255) InnerControl.BackColor = ap.BackColor;
            if (!Syncing) UpdateInner();
        }

        public void Reset() { EditValue = DefaultEditValue; }
        public override void ResetText() { EditValue = DefaultEditValue; }
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            properties.RaiseValidating(this);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public bool DoValidate(PopupCloseMode mode) { return DoValidate(); }
        internal void RaiseInvalidValue(InvalidValueExceptionEventArgs e) { InvalidValue?.Invoke(this, e); }
        public void SendKey(object message, KeyEventArgs e) { OnKeyDown(e); }
        public virtual void SelectAll() { }
        public void CancelUpdate() { }
        public bool IsEditorActive => Focused;
        public bool IsLoading { get; private set; }
    }

    // Text editor on a TextBox.
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl()
        {
            var tb = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
            tb.TextChanged += (s, e) => { if (!Syncing && ApplyCasing(tb)) return; OnInnerTextChanged(); };
            return tb;
        }
        // Text put into the box by other means than the keyboard gets the casing too; true when it was changed.
        bool ApplyCasing(TextBox tb)
        {
            var casing = Properties.CharacterCasing;
            if (casing == CharacterCasing.Normal) return false;
            string t = casing == CharacterCasing.Upper ? tb.Text.ToUpper() : tb.Text.ToLower();
            if (t == tb.Text) return false;
            int start = tb.SelectionStart, length = tb.SelectionLength;
            tb.Text = t;
            tb.Select(Math.Min(start, t.Length), Math.Min(length, Math.Max(0, t.Length - start)));
            return true;
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => InnerControl as TextBox;
        protected internal override void OnPropertiesChanged()
        {
            var tb = TextBox; var p = Properties;
            if (tb != null)
            {
                tb.ReadOnly = p.ReadOnly;
                tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                tb.CharacterCasing = p.CharacterCasing;
                tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
                tb.PasswordChar = p.PasswordChar;
                HorzAlignment ha = p.Appearance.TextOptions.HAlignment;
                tb.TextAlign = ha == HorzAlignment.Far ? HorizontalAlignment.Right : ha == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }
        public override string DisplayText => base.DisplayText;
        public int SelectionStart { get { return TextBox?.SelectionStart ?? 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox?.SelectionLength ?? 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox?.SelectedText ?? ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public override void SelectAll() { TextBox?.SelectAll(); }
        public void Select(int start, int length) { TextBox?.Select(start, length); }
        public void DeselectAll() { TextBox?.DeselectAll(); }
        public void Clear() { EditValue = null; }
        public void Copy() { TextBox?.Copy(); }
        public void Paste() { TextBox?.Paste(); }
        public void Cut() { TextBox?.Cut(); }
        public void Undo() { TextBox?.Undo(); }
        public void ScrollToCaret() { TextBox?.ScrollToCaret(); }
        public bool CanUndo => TextBox?.CanUndo ?? false;
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        public new event EventHandler TextChanged { add { base.TextChanged += value; } remove { base.TextChanged -= value; } }
    }

    // A text editor with buttons at its side (EditorButton); pressing one raises ButtonPressed and ButtonClick.
    public class ButtonEdit : TextEdit
    {
        FlowLayoutPanel buttonPanel;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonPressing;

        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null)
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard) TextBox.ReadOnly = true;
                TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            }
            UpdateButtons();
        }
        void UpdateButtons()
        {
            if (InnerControl == null) return;
            var shown = new List<EditorButton>();
            foreach (var b in Properties.Buttons) if (ShowsButton(b)) shown.Add(b);
            if (shown.Count == 0) { if (buttonPanel != null) buttonPanel.Visible = false; return; }
            if (buttonPanel == null)
            {
                buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
                Controls.Add(buttonPanel);
            }
            buttonPanel.Visible = true;
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            foreach (var b in shown)
            {
                var eb = b;
                var btn = new Button
                {
                    Image = b.Image, Enabled = b.Enabled && Enabled, Margin = Padding.Empty, Padding = Padding.Empty,
                    Width = b.Width > 0 ? b.Width : 20, Height = Math.Max(18, Height), TabStop = false, Tag = b,
                    FlatStyle = FlatStyle.Standard
                };
                string glyph = b.Image == null ? b.GlyphText : "";
                btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, btn.Font, btn.ClientRectangle, btn.Enabled ? btn.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
                if (!string.IsNullOrEmpty(b.ToolTip)) new ToolTip().SetToolTip(btn, b.ToolTip);
                btn.Click += (s, e) => PerformClick(eb);
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.ResumeLayout();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (buttonPanel != null) foreach (Control c in buttonPanel.Controls) c.Height = Math.Max(18, Height);
        }
        public void PerformClick(EditorButton button)
        {
            if (button == null || Properties.ReadOnly && !(button.Kind == ButtonPredefines.Glyph || button.Kind == ButtonPredefines.Ellipsis || button.Kind == ButtonPredefines.Search)) { if (button == null) return; }
            var e = new ButtonPressedEventArgs(button);
            ButtonPressing?.Invoke(this, e);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            button.RaiseClick();
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonClicked(button);
        }
        protected virtual void OnButtonClicked(EditorButton button) { }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (var b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
    }

    // A button editor with a drop-down (shown by ShowPopup or the Combo/DropDown button).
    public class PopupBaseEdit : ButtonEdit
    {
        Form dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public virtual bool IsPopupOpen => dropDown != null && dropDown.Visible;

        // The control shown in the drop-down; null when this editor has none.
        protected virtual Control CreatePopupControl() { return null; }
        protected virtual object GetPopupValue(Control popup) { return EditValue; }
        protected override void OnButtonClicked(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        // The drop-down is a borderless window under the editor; leaving it cancels, Escape too.
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            var popup = CreatePopupControl();
            if (popup == null) return;
            CloseDropDown();
            var pref = popup.GetPreferredSize(Size.Empty);
            var size = new Size(Math.Max(popup.Width, pref.Width), Math.Max(popup.Height, pref.Height));
            var form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true, ClientSize = size };
            popup.Location = Point.Empty;
            form.Controls.Add(popup);
            form.Location = PointToScreen(new Point(0, Height));
            form.Deactivate += (s, e) => { if (dropDown == form) BeginInvoke(new Action(() => { if (dropDown == form) ClosePopup(false); })); };
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { e.Handled = true; ClosePopup(false); } else if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(true); } };
            dropDown = form;
            var owner = FindForm();
            if (owner != null) form.Show(owner); else form.Show();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }
        void CloseDropDown()
        {
            var f = dropDown; dropDown = null;
            if (f != null && !f.IsDisposed) { f.Close(); f.Dispose(); }
        }
        public void ClosePopup() { ClosePopup(true); }
        public void CancelPopup() { ClosePopup(false); }
        protected void ClosePopup(bool accept)
        {
            if (dropDown == null) return;
            Control popup = dropDown.Controls.Count > 0 ? dropDown.Controls[0] : null;
            var e = new CloseUpEventArgs(accept && popup != null ? GetPopupValue(popup) : EditValue, accept);
            CloseDropDown();
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            Closed?.Invoke(this, EventArgs.Empty);
            if (e.AcceptValue) { IsModified = true; EditValue = e.Value; }
        }
        protected override void Dispose(bool disposing) { if (disposing) CloseDropDown(); base.Dispose(disposing); }
    }

    // The common part of the list editors, on a WinForms ComboBox: EditValue is the value of the chosen item
    // (or the typed text).
    public abstract class ComboListEditBase : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override Control CreateInnerControl()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (Syncing) return;
                if (base.Properties.ReadOnly) { UpdateInner(); return; }
                IsModified = true; SetEditValue(cb.SelectedIndex >= 0 ? ItemAt(cb.SelectedIndex) : null, false);
            };
            cb.TextChanged += (s, e) =>
            {
                if (Syncing || cb.DropDownStyle != ComboBoxStyle.DropDown || cb.SelectedIndex >= 0) return;
                IsModified = true;
                object v = ParseInnerText(cb.Text);
                if (v != RepositoryItemTextEdit.Unparsed) SetEditValue(v, false);
            };
            cb.DropDown += (s, e) => { OnDropDownOpening(); };
            cb.DropDownClosed += (s, e) => OnDropDownClosed();
            return cb;
        }
        protected ComboBox ComboBox => InnerControl as ComboBox;
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event DrawItemEventHandler DrawItem;
        protected virtual void OnDropDownOpening() { }
        protected virtual void OnDropDownClosed() { }
        protected abstract IList ItemsList { get; }
        protected virtual int DropDownRows => 7;
        protected virtual void OnSelectedIndexChanged() { }
        protected object ItemAt(int index) { var l = ItemsList; return index >= 0 && index < l.Count ? ItemValue(l[index]) : null; }
        protected virtual object ItemValue(object item) { return item is ImageComboBoxItem ic ? ic.Value : item; }
        protected virtual string ItemText(object item) { return item is ImageComboBoxItem ic ? ic.Description : Convert.ToString(item); }

        protected internal override void OnPropertiesChanged()
        {
            var cb = ComboBox;
            if (cb != null)
            {
                bool old = Syncing; Syncing = true;
                try
                {
                    cb.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    cb.BeginUpdate();
                    cb.Items.Clear();
                    foreach (var i in ItemsList) cb.Items.Add(ItemText(i) ?? "");
                    cb.MaxDropDownItems = Math.Max(1, DropDownRows);
                    cb.EndUpdate();
                    if (cb.DropDownStyle == ComboBoxStyle.DropDown) { cb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 0; }
                }
                finally { Syncing = old; }
            }
            base.OnPropertiesChanged();
        }
        protected int IndexOfValue(object value)
        {
            var l = ItemsList;
            if (value == null) return -1;
            for (int i = 0; i < l.Count; i++) if (Equals(ItemValue(l[i]), value)) return i;
            string s = Convert.ToString(value);
            for (int i = 0; i < l.Count; i++) if (ItemText(l[i]) == s) return i;
            return -1;
        }
        protected override void UpdateInnerCore()
        {
            var cb = ComboBox;
            if (cb == null) { base.UpdateInnerCore(); return; }
            int idx = IndexOfValue(EditValue);
            if (idx >= cb.Items.Count) idx = -1;
            cb.SelectedIndex = idx;
            if (idx < 0 && cb.DropDownStyle == ComboBoxStyle.DropDown) cb.Text = DisplayText;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int idx = IndexOfValue(EditValue);
            if (idx != lastIndex)
            {
                lastIndex = idx;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                OnSelectedIndexChanged();
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        [Bindable(true)]
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < ItemsList.Count ? ItemValue(ItemsList[value]) : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? ItemsList[i] : EditValue; }
            set { EditValue = ItemValue(value); }
        }
        public override void ShowPopup() { if (ComboBox != null) ComboBox.DroppedDown = true; else base.ShowPopup(); }
        public override bool IsPopupOpen => ComboBox != null ? ComboBox.DroppedDown : base.IsPopupOpen;
        public override void SelectAll() { if (ComboBox != null && ComboBox.DropDownStyle == ComboBoxStyle.DropDown) ComboBox.SelectAll(); }
    }

    public class ComboBoxEdit : ComboListEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override IList ItemsList => Properties.Items;
        protected override int DropDownRows => Properties.DropDownRows;
        protected override void OnSelectedIndexChanged() { Properties.RaiseSelectedIndexChanged(this); }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
    }
    public class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
    }

    // Picks a row of Properties.DataSource: the list shows DisplayMember, EditValue is the row's ValueMember.
    public class LookUpEditBase : ComboListEditBase
    {
        IList rows = new ArrayList();
        IBindingList watched;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override IList ItemsList => rows;
        protected override object ItemValue(object row) { return RepositoryItemLookUpEditBase.GetMemberValue(row, Properties.ValueMember); }
        protected override string ItemText(object row)
        {
            object key = ItemValue(row);
            string text = Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, Properties.DisplayMember));
            var e = new CustomDisplayTextEventArgs(key, text);
            Properties.RaiseCustomDisplayText(this, e);
            return e.DisplayText;
        }
        protected override object ParseInnerText(string text)
        {
            var row = Properties.GetDataSourceRowByDisplayValue(text);
            return row != null ? ItemValue(row) : (string.IsNullOrEmpty(text) ? null : EditValue);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Properties == null) return;
            var list = Properties.GetRows();
            var bl = (Properties.DataSource as IListSource)?.GetList() as IBindingList ?? Properties.DataSource as IBindingList;
            if (bl != watched)
            {
                if (watched != null) watched.ListChanged -= Watched_ListChanged;
                watched = bl;
                if (watched != null) watched.ListChanged += Watched_ListChanged;
            }
            rows = list;
            if (ComboBox != null && Properties.TextEditStyle == TextEditStyles.Standard) Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            base.OnPropertiesChanged();
        }
        void Watched_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null && e.PropertyDescriptor.Name != Properties.DisplayMember && e.PropertyDescriptor.Name != Properties.ValueMember) return;
            if (IsHandleCreated && InvokeRequired) BeginInvoke(new Action(OnPropertiesChanged)); else OnPropertiesChanged();
        }
        protected override void OnDropDownOpening() { if (Properties.GetRows().Count != ComboBox.Items.Count) OnPropertiesChanged(); }
        protected override void UpdateInnerCore()
        {
            var cb = ComboBox;
            int idx = Properties.GetIndexByKeyValue(EditValue);
            if (idx >= cb.Items.Count) idx = -1;
            cb.SelectedIndex = idx;
        }
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set { EditValue = value >= 0 && value < rows.Count ? ItemValue(rows[value]) : null; }
        }
        public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetMemberValue(GetSelectedDataRow(), fieldName); }
        public override string Text
        {
            get { return EditValue == null ? "" : DisplayText; }
            set { SetEditValue(ParseInnerText(value), true); }
        }
        public void ClosePopup(object value) { EditValue = value; }
        public void RefreshEditValue() { UpdateInner(); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    // Check items in a drop-down list; EditValue holds the checked values joined by the separator.
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        bool listSync;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool ShowsButton(EditorButton b) { return b.Visible; }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            if (TextBox != null) TextBox.ReadOnly = true;
            if (!listSync) UpdateInner();
        }
        protected override object ParseInnerText(string text) { return EditValue; }
        protected override void UpdateInnerCore() { if (InnerControl != null) InnerControl.Text = Properties.GetCheckedDisplayText(); }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { listSync = true; try { Properties.SetCheckedFromValue(value); } finally { listSync = false; } SetEditValue(value, true); }
        }
        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState);
            list.Size = new Size(Math.Max(Width, 150), Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 7)) * list.ItemHeight + 6);
            list.ItemCheck += (s, e) =>
            {
                var item = (CheckedListBoxItem)list.Items[e.Index];
                item.CheckState = e.NewValue;
                Properties.RaiseItemCheck(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
                listSync = true;
                try { SetEditValue(Properties.GetCheckedItems(), true); IsModified = true; } finally { listSync = false; }
            };
            return list;
        }
        public void CheckAll() { SetAll(CheckState.Checked); }
        public void UnCheckAll() { SetAll(CheckState.Unchecked); }
        void SetAll(CheckState state)
        {
            listSync = true;
            try { Properties.Items.BeginUpdate(); foreach (var i in Properties.Items) i.CheckState = state; Properties.Items.EndUpdate(); SetEditValue(Properties.GetCheckedItems(), true); }
            finally { listSync = false; }
        }
        public void RefreshEditValue() { SetEditValue(Properties.GetCheckedItems(), true); }
    }

    // Date editor: a text box with a calendar drop-down; EditValue is a DateTime or null.
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup(true);
            return cal;
        }
        protected override object GetPopupValue(Control popup)
        {
            var d = ((MonthCalendar)popup).SelectionStart.Date;
            return EditValue is DateTime old ? d.Add(old.TimeOfDay) : d;
        }
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public DateTime DateTimeOffset => DateTime;
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get { return EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today.Add(t) : DateTime.MinValue; } set { EditValue = value; } }
    }
    public class TimeSpanEdit : TimeEdit
    {
        public TimeSpan TimeSpan { get { return EditValue is TimeSpan t ? t : Time.TimeOfDay; } set { EditValue = value; } }
    }

    // Number editor: up/down keys, the wheel and its two buttons step the value.
    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override object DefaultEditValue => 0m;
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override bool ShowsButton(EditorButton b) { return false; }
        public SpinEdit()
        {
            var up = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            var down = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            up.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "+", up.Font, up.ClientRectangle, up.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            down.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "-", down.Font, down.ClientRectangle, down.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            Controls.Add(up); Controls.Add(down);
        }
        void Step(int direction) { if (!Properties.ReadOnly) { IsModified = true; Value = Properties.Clamp(Value + direction * Properties.Increment); } }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { Step(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
        }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
    }

    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateInnerControl()
        {
            var tb = (TextBox)base.CreateInnerControl();
            tb.Multiline = true; tb.AutoSize = false; tb.AcceptsReturn = true; tb.ScrollBars = ScrollBars.Vertical; tb.WordWrap = true;
            return tb;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected internal override void OnPropertiesChanged()
        {
            if (TextBox != null && Properties != null) { TextBox.ScrollBars = Properties.ScrollBars; TextBox.WordWrap = Properties.WordWrap; TextBox.AcceptsTab = Properties.AcceptsTab; }
            base.OnPropertiesChanged();
        }
        protected override Size DefaultSize => new Size(100, 96);
        public string[] Lines { get { return TextBox.Lines; } set { TextBox.Lines = value; } }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override Control CreatePopupControl()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Text = Text, Size = new Size(Math.Max(Width, 200), 120) };
        }
        protected override object GetPopupValue(Control popup) { return popup.Text; }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    }

    // Check box: EditValue is Properties.ValueChecked / ValueUnchecked; Text is the caption.
    public class CheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override object DefaultEditValue => false;
        protected override Control CreateInnerControl()
        {
            var cb = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            EventHandler changed = (s, e) =>
            {
                if (Syncing) return;
                IsModified = true;
                var p = Properties;
                SetEditValue(cb.CheckState == CheckState.Checked ? p.ValueChecked : cb.CheckState == CheckState.Indeterminate ? p.ValueGrayed : p.ValueUnchecked, false);
            };
            cb.CheckStateChanged += changed;
            cb.CheckedChanged += changed;
            return cb;
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox CheckBox => (CheckBox)InnerControl;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue { add { Properties.QueryCheckStateByValue += value; } remove { Properties.QueryCheckStateByValue -= value; } }
        protected internal override void OnPropertiesChanged()
        {
            if (CheckBox == null || Properties == null) return;
            CheckBox.Text = Properties.Caption;
            CheckBox.AutoCheck = !Properties.ReadOnly;
            CheckBox.ThreeState = Properties.AllowGrayed;
            CheckBox.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            base.OnPropertiesChanged();
        }
        protected override void UpdateInnerCore() { CheckBox.CheckState = Properties.StateOf(EditValue, this); }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit ce && ce.Properties.RadioGroupIndex == Properties.RadioGroupIndex && ce.Checked) ce.Checked = false;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
        [Bindable(true)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState
        {
            get { return Properties.StateOf(EditValue, this); }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public void Toggle() { Checked = !Checked; }
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled { add { CheckedChanged += value; } remove { CheckedChanged -= value; } }
    }

    // Radio buttons for Properties.Items; EditValue is the chosen item's Value.
    public class RadioGroup : BaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInnerControl() { return new TableLayoutPanel { Margin = Padding.Empty }; }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        TableLayoutPanel Panel => (TableLayoutPanel)InnerControl;
        public event EventHandler SelectedIndexChanged;
        protected override Size DefaultSize => new Size(100, 96);
        protected internal override void OnPropertiesChanged()
        {
            var panel = Panel; var p = Properties;
            if (panel == null || p == null) return;
            bool old = Syncing; Syncing = true;
            try
            {
                panel.SuspendLayout();
                foreach (Control c in panel.Controls) c.Dispose();
                panel.Controls.Clear();
                int n = p.Items.Count;
                int cols = p.Columns > 0 ? p.Columns : Math.Max(1, n);
                int rowsCount = Math.Max(1, (n + cols - 1) / cols);
                panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
                panel.ColumnCount = cols; panel.RowCount = rowsCount;
                for (int i = 0; i < cols; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
                for (int i = 0; i < rowsCount; i++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rowsCount));
                for (int i = 0; i < n; i++)
                {
                    int index = i;
                    var rb = new RadioButton { Text = p.Items[i].Description, Enabled = p.Items[i].Enabled, AutoSize = true, Anchor = AnchorStyles.Left, AutoCheck = !p.ReadOnly };
                    rb.CheckedChanged += (s, e) => { if (!Syncing && rb.Checked) { IsModified = true; SetEditValue(Properties.Items[index].Value, false); } };
                    panel.Controls.Add(rb, i % cols, i / cols);
                }
                panel.ResumeLayout();
            }
            finally { Syncing = old; }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInnerCore()
        {
            int idx = SelectedIndex;
            for (int i = 0; i < Panel.Controls.Count; i++) ((RadioButton)Panel.Controls[i]).Checked = i == idx;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int idx = SelectedIndex;
            if (idx != lastIndex) { lastIndex = idx; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        [Bindable(true)]
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public override string Text { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; } set { } }
    }

    // Picture: EditValue is an Image or the bytes of one.
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateInnerControl() { return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }; }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        PictureBox Box => (PictureBox)InnerControl;
        public event EventHandler ImageChanged;
        protected internal override void OnPropertiesChanged()
        {
            if (Box == null || Properties == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: Box.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInnerCore() { Box.Image = ToImage(EditValue); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); }
        static Image ToImage(object value)
        {
            if (value is Image img) return img;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { return null; }
            }
            return null;
        }
        public Image Image
        {
            get { return ToImage(EditValue); }
            set
            {
                if (Properties.PictureStoreMode == PictureStoreMode.ByteArray && value != null)
                {
                    using (var ms = new System.IO.MemoryStream()) { value.Save(ms, System.Drawing.Imaging.ImageFormat.Png); EditValue = ms.ToArray(); }
                }
                else EditValue = value;
            }
        }
        public override string Text { get { return ""; } set { } }
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) Image = Image.FromFile(d.FileName); }
    }
    public class ImageEdit : PictureEdit { }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        protected override Control CreateInnerControl() { return new ProgressBar(); }
        protected override object DefaultEditValue => 0;
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected ProgressBar Bar => (ProgressBar)InnerControl;
        protected internal override void OnPropertiesChanged()
        {
            if (Bar == null || Properties == null) return;
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Properties.Maximum;
            base.OnPropertiesChanged();
        }
        protected override void UpdateInnerCore()
        {
            if (Bar.Style == ProgressBarStyle.Marquee) return;
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
        }
        public int Position
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue); } catch (FormatException) { return 0; } }
            set { EditValue = value; }
        }
        public void Increment(int value) { Position += value; }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public override string Text { get { return Position.ToString(); } set { } }
    }
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 }; }
        protected override object DefaultEditValue => null;
        protected internal override void OnPropertiesChanged()
        {
            if (Bar == null || Properties == null) return;
            Bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
        }
        public override string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }
    }

    // Colour editor: the button opens a ColorDialog; EditValue is a Color.
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override object DefaultEditValue => Color.Empty;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }
        public override void ShowPopup()
        {
            using (var d = new ColorDialog { Color = Color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { IsModified = true; EditValue = d.Color; }
        }
        protected override object ParseInnerText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Color.Empty;
            try { return text.StartsWith("#") ? Color.FromArgb(Convert.ToInt32(text.Substring(1), 16)) : Color.FromName(text); } catch (FormatException) { return EditValue; }
        }
        protected override void UpdateInnerCore()
        {
            base.UpdateInnerCore();
            if (InnerControl != null && Color.A == 255) InnerControl.BackColor = Color; else if (InnerControl != null) InnerControl.BackColor = SystemColors.Window;
        }
        public Color Color
        {
            get { return EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty; }
            set { EditValue = value; }
        }
    }
    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }

    // Token editor on a text box: the typed text, split at the separators, gives the tokens.
    public enum TokenEditMode { Default, Manual, TokenList }
    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(object value) { Value = value; Description = Convert.ToString(value); }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Description; }
    }
    public class TokenEditTokenCollection : System.Collections.ObjectModel.Collection<TokenEditToken>
    {
        public void AddRange(TokenEditToken[] tokens) { foreach (var t in tokens) Add(t); }
        public TokenEditToken GetTokenByValue(object value) { foreach (var t in this) if (Equals(t.Value, value)) return t; return null; }
    }
    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description) { Description = description; Value = description; }
        public string Description { get; }
        public object Value { get; set; }
        public bool IsValid { get; set; }
    }
    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
    public class TokenEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTokenEdit(); }
        protected override Control CreateInnerControl()
        {
            var tb = new TextBox();
            tb.TextChanged += (s, e) => OnInnerTextChanged();
            return tb;
        }
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        protected override object ParseInnerText(string text)
        {
            var parts = new List<string>();
            var seps = Properties.Separators.Count > 0 ? Properties.Separators.ToArray() : new[] { "," };
            foreach (var p in text.Split(seps, StringSplitOptions.RemoveEmptyEntries))
            {
                var t = p.Trim();
                if (t.Length == 0) continue;
                var e = new TokenEditValidateTokenEventArgs(t) { IsValid = true };
                if (Properties.EditMode == TokenEditMode.Manual && !Properties.Validate(this, e)) continue;
                parts.Add(Convert.ToString(e.Value));
            }
            return string.Join(", ", parts);
        }
        public List<TokenEditToken> SelectedItems
        {
            get
            {
                var l = new List<TokenEditToken>();
                foreach (var p in Convert.ToString(EditValue).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    l.Add(Properties.Tokens.GetTokenByValue(p.Trim()) ?? new TokenEditToken(p.Trim()));
                return l;
            }
        }
    }
}
