// Stand-in for the Bunifu UI controls (the real ones can't be had here). The project's files name
// these namespaces in using directives without taking anything from them; each only has to exist.
namespace Bunifu.UI.WinForms { internal static class NamespaceMarker { } }
namespace Bunifu.UI.WinForms.BunifuTextBox { internal static class NamespaceMarker { } }
namespace Bunifu_UI_v1._5._3 { internal static class NamespaceMarker { } }
