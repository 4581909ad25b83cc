// Stand-in for DevExpress WinForms (which can't be had here): namespaces the code names in `using` lines
// without using anything from them; each holds one small type so that the namespace exists.
namespace DevExpress.Data.Helpers { public static class DataHelper { } }
namespace DevExpress.Data.Linq.Helpers { public static class LinqHelper { } }
namespace DevExpress.Utils.About { public static class AboutHelper { } }
namespace DevExpress.Utils.Animation { public enum Transition { None, Fade, Slide, Push } }
namespace DevExpress.Utils.Design { public class DXDesignTimeAttribute : System.Attribute { } }
namespace DevExpress.Utils.Helpers { public static class ColorHelper { } }
namespace DevExpress.Utils.Internal { public static class InternalHelper { } }
namespace DevExpress.Utils.Text.Internal { public static class TextHelper { } }
namespace DevExpress.XtraDialogs { public static class DialogsHelper { } }
namespace DevExpress.XtraDialogs.Native { public static class NativeHelper { } }
namespace DevExpress.XtraDialogs.Views { public class DialogView { } }
namespace DevExpress.XtraEditors.Container { public class EditorContainer : System.Windows.Forms.Control { } }
namespace DevExpress.XtraEditors.Filtering { public class FilterControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraEditors.NavigatorButtons { public class NavigatorButtonsBase { } }
namespace DevExpress.XtraEditors.ViewInfo { public class BaseEditViewInfo { } }
namespace DevExpress.XtraLayout.Customization.Controls { public class CustomizationControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraLayout.HitInfo { public class BaseLayoutItemHitInfo { } }
namespace DevExpress.XtraLayout.ViewInfo { public class BaseLayoutItemViewInfo { } }
namespace DevExpress.XtraTab.ViewInfo { public class BaseTabControlViewInfo { } }
