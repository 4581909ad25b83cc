// Stand-in for DevExpress WinForms (which can't be had here): namespaces the code names in `using` lines only.
// Each gets the one small type it is known for, so that the namespace exists.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
}

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : System.Windows.Forms.Control { }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component { }
}

namespace DevExpress.XtraBars.ViewInfo
{
    public class BarLinkViewInfo { }
}

namespace DevExpress.XtraBars.Localization
{
    public class BarLocalizer { }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper { }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { }
}

namespace DevExpress.XtraGrid.Card.ViewInfo
{
    public class CardHitInfo { }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public class FlyoutDialog { }
}
