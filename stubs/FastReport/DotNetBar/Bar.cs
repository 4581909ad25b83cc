// Stand-in for FastReport (report engine), the real one can't be had here: the preview's tool
// bar items (a flow of plain buttons).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.DevComponents.DotNetBar
{
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }

    public class BaseItem
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public event EventHandler Click;
        internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle Style { get; set; }
        public Image Image { get; set; }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Bar bar;
        internal SubItemsCollection(Bar bar) { this.bar = bar; }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); bar.Refazer(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); bar.Refazer(); }
    }

    public class Bar : FlowLayoutPanel
    {
        public Bar() { Items = new SubItemsCollection(this); Height = 30; }
        public SubItemsCollection Items { get; }

        internal void Refazer()
        {
            Controls.Clear();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                var b = new Button { Text = item.Text, AutoSize = true, Image = (item as ButtonItem)?.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
                var atual = item;
                b.Click += (s, e) => atual.OnClick();
                Controls.Add(b);
            }
        }
    }
}
