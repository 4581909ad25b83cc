// Stand-in for DevExpress WinForms (which can't be had here): look-and-feel and skins. Skin names are stored;
// drawing stays the plain WinForms one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        string skinName = "DevExpress Style";
        public UserLookAndFeel(object owner) { Owner = owner; }
        public object Owner { get; }
        public string SkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : skinName; } set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => SkinName;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public LookAndFeelStyle ActiveStyle => Style;
        public string SkinMaskColor { get; set; }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Skin; SkinName = skinName; }
        public void SetSkinStyle(string skinName, string paletteName) { SetSkinStyle(skinName); }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
        public void SetUltraFlatStyle() { Style = LookAndFeelStyle.UltraFlat; }
        public void SetStyle3D() { Style = LookAndFeelStyle.Style3D; }
        public void Assign(UserLookAndFeel source) { skinName = source.skinName; Style = source.Style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; }
    }
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Primary => Color.FromArgb(0, 120, 215);
            public static Color Success => Color.FromArgb(16, 124, 16);
            public static Color Warning => Color.FromArgb(255, 185, 0);
            public static Color Danger => Color.FromArgb(209, 52, 56);
            public static Color Question => Color.FromArgb(0, 99, 177);
        }
        public static class ForeColors
        {
            public static Color ControlText => SystemColors.ControlText;
            public static Color DisabledText => SystemColors.GrayText;
            public static Color Critical => Color.FromArgb(209, 52, 56);
            public static Color Warning => Color.FromArgb(255, 185, 0);
            public static Color Information => Color.FromArgb(0, 120, 215);
            public static Color Question => Color.FromArgb(0, 99, 177);
        }
    }
}

namespace DevExpress.Skins
{
    // What holds a skin name (a look-and-feel); SVG palettes are taken from it.
    public interface ISkinProvider { string SkinName { get; } }
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
        public override string ToString() { return SkinName; }
    }
    public class SkinContainerCollection : IEnumerable
    {
        readonly List<SkinContainer> list = new List<SkinContainer>();
        internal void Add(string name) { foreach (var s in list) if (s.SkinName == name) return; list.Add(new SkinContainer(name)); }
        public int Count => list.Count;
        public SkinContainer this[int index] => list[index];
        public SkinContainer this[string name] { get { foreach (var s in list) if (s.SkinName == name) return s; return null; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2013", "Office 2016 Colorful", "Office 2019 Colorful", "Basic", "The Bezier", "WXI" }) Skins.Add(n);
        }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        internal void Register(string name) { Skins.Add(name); }
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static void EnableFormSkinsIfNotVista() { }
        public static bool AllowFormSkins => true;
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        // Adds the extra skin names to the skin list.
        public static void Register()
        {
            foreach (var n in new[] { "Black", "Blue", "Caramel", "Coffee", "Dark Side", "Darkroom", "Foggy", "Glass Oceans", "High Contrast", "Lilian", "Liquid Sky", "London Liquid Sky", "McSkin", "Metropolis", "Money Twins", "Office 2007 Blue", "Seven Classic", "Springtime", "Stardust", "Summer 2008", "Valentine", "Whiteprint", "Xmas 2008 Blue" })
                DevExpress.Skins.SkinManager.Default.Register(n);
        }
    }
}
